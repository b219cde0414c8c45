/*
 * Base cell that DragList binds to one data item. doSetData, updateSelected and onCellClick are
 * its override points.
 */
using System;
using UnityEngine;
using Object=UnityEngine.Object;
/// <summary>
/// 拖动列表的Cell
/// </summary>
public class DragListCell:DisplayObject
{
	protected object _data;
	
	public DragListCell(GameObject go):base(go) {
		buildShowItem();
	}
	
	public void setData(object obj)
	{
		// Data is reapplied only for a different object reference, but selection refreshes on
		// every call.
		if(_data != obj)
		{
			doSetData(obj);
		}
		updateSelected();
	}
	
	/// <summary>
	/// 更新选中状态,重载后，实现选中时的状态
	/// </summary>
	public virtual void updateSelected()
	{
		
	}
	
	protected virtual void doSetData(object obj)
	{
		_data = obj;
	}
	
	/// <summary>
	/// 当Cell中的项被点击时，调用的函数，子类中重载
	/// </summary>
	public virtual void onCellClick()
	{
		
	}

}
