/*
 * Keeps a static, size-capped stack of reusable IPoolable objects for each registered Type.
 * registPoolableType must run first. returnPoolObject then either runs the object's return hooks
 * and pushes it, or disposes it. getPoolObject pops from the stack and skips disposed entries.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 缓存池管理
/// </summary>
public class PoolManager
{
    private static Dictionary<Type, Stack<IPoolable>> objectPoolDic = new Dictionary<Type, Stack<IPoolable>>();
    private static Dictionary<Type, int> objectPoolSizeDic = new Dictionary<Type, int>();
    /// <summary>
    /// 注册缓存类型
    /// </summary>
    public static void registPoolableType(Type type, int poolSize)
    {
        // A second registration of the same type keeps the first stack and the first size.
        if (!objectPoolDic.ContainsKey(type))
        {
            objectPoolDic[type] = new Stack<IPoolable>();
            objectPoolSizeDic[type] = poolSize;
        }

    }

    /// <summary>
    /// 验证是否有缓存对象
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public static bool hasPoolObject(Type type)
    {
        return objectPoolDic.ContainsKey(type) && objectPoolDic[type].Count > 0;
    }

    /// <summary>
    /// 获取缓存对象
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public static IPoolable getPoolObject(Type type)
    {
        if (objectPoolDic.ContainsKey(type) && objectPoolDic[type].Count > 0)
        {
            IPoolable onePoolable = objectPoolDic[type].Pop();
            // Disposed entries popped here are dropped from the stack. Popping stops at a live
            // object, at an empty stack, or when checkGetInternval returns false.
            while (objectPoolDic[type].Count>0 && onePoolable.isPoolDispose && onePoolable.checkGetInternval())
            {
                onePoolable = objectPoolDic[type].Pop();
            }

            // Null is then returned, even though the stack may still hold objects.
            if (onePoolable.isPoolDispose)
            {
                return null;
            }

            onePoolable.doWhenGetOutPool();
            return onePoolable;

        }
        return null;
    }

    /// <summary>
    /// 回收对象(external class)
    /// 成功返回true,否则返回false
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static bool returnPoolObject(IPoolable obj)
    {
        if (obj.isPoolDispose)
        {
            Debug.Log("returnPoolObject isDispose");
            obj.dispose();
            return false;
        }

        Type type = obj.getPoolType();

        // The short-circuit keeps objectPoolSizeDic from being read for an unregistered type.
        // Example: with size 3 and three objects already stacked, a fourth return is disposed and
        // gives false.
        if (!objectPoolDic.ContainsKey(type) || objectPoolDic[type].Count >= objectPoolSizeDic[type])
        {
            obj.dispose();
            return false;
        }
        else
        {
            obj.doWhenReturnPool();
            obj.setReturnTime();
            objectPoolDic[type].Push(obj);
            return true;
        }
    }

    public static void showInfo()
    {
        foreach (var one in objectPoolDic)
        {
            Debug.Log("pool:" + one.Key + "   " + one.Value.Count);
        }
    }
}
