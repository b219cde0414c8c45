/*
 * Keeps Cell objects in a binary heap stored 1-based in a dictionary, so slot k has children 2k
 * and 2k+1 and parent k/2. The cell that the compare delegate rates greatest sits in slot 1, where
 * peek and pop read it. put sifts new cells up from the end, and pop moves the last cell to the
 * root and sifts it down.
 */
using Assets.scripts.dalvanex;
using System.Collections.Generic;

/// <summary>
/// 二叉堆
/// 常用于A*寻路， 堆排序等
/// </summary>
public class Heap
{
    private HeapCompareFun _compare;
    private Dictionary<int, Cell> _heap;
    private int _count;
    private int _size = 0;


    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="size">堆的可容纳节点数目(不是实际分配数)</param>
    /// <param name="compare">比较函数</param>
    public Heap(int size, HeapCompareFun compare)
    {
        _heap = new Dictionary<int, Cell>();
        // Slot 0 is unused, hence the extra one; put accepts while _count + 1 < _size, so a heap
        // built with size 3 holds at most 3 cells.
        _size = size + 1;
        _count = 0;
        _compare = compare;
    }

    /// <summary>
    /// 访问栈顶元素，只读取不移除
    /// </summary>
    /// <returns>栈顶元素</returns>
    public Cell peek()
    {
        // There is no size check: before any put or after clear, key 1 is missing and the
        // dictionary indexer throws.
        return _heap[1];
    }

    /// <summary>
    /// 放入堆中一个元素
    /// </summary>
    /// <param name="obj">进入堆的元素</param>
    /// <returns>成功(true),失败则返回false</returns>
    public bool put(Cell obj)
    {
        if (_count + 1 < _size)
        {
            _heap[++_count] = obj;
            int hole = _count;

            // Parents move down into the hole while the new cell compares greater; e.g. from slot
            // 5 it checks slot 2 and then slot 1.
            for (int parent = hole >> 1; parent > 0; hole = parent, parent >>= 1)
            {
                Cell tmp = obj;
                Cell val = _heap[parent];

                if (_compare(tmp, val) > 0)
                {
                    _heap[hole] = val;
                }
                else
                {
                    break;
                }

            }

            _heap[hole] = obj;
            return true;
        }
        return false;
    }

    /// <summary>
    /// 移除栈顶元素
    /// </summary>
    /// <returns>移除的栈顶元素</returns>
    public Cell pop()
    {
        if (_count >= 1)
        {
            Cell res = _heap[1];
            _heap[1] = _heap[_count];
            _heap.Remove(_count);
            int hole = 1;
            int child = hole << 1;

            Cell val = null;

            // On the last pop, slot 1 was just removed, so val stays null and the loop is skipped.
            if (_heap.ContainsKey(hole))
            {
                val = _heap[hole];
            }

            // _count drops only at the end, so the live slots here are 1 to _count - 1, which
            // bounds both child and child + 1.
            while (child < _count)
            {
                if (child < _count - 1 && _compare(_heap[child], _heap[child + 1]) < 0) child++;
                Cell tmp = _heap[child];
                if (_compare(val, tmp) < 0)
                {
                    _heap[hole] = tmp;
                    hole = child;
                    child <<= 1;
                }
                else
                {
                    break;
                }
            }

            _heap[hole] = val;


            _count--;
            return res;
        }
        return null;
    }

    /// <summary>
    /// 清空堆
    /// </summary>
    public void clear()
    {
        _heap.Clear();
        _count = 0;
    }

    /// <summary>
    /// 获取节点数
    /// </summary>
    public int size
    {
        get
        {
            return _count;
        }
    }
}
