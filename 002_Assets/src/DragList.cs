/*
 * Shows a grid of data items on a DragContainer and keeps live cell objects only for slots that
 * overlap the clip rect. setListCell must run before setArrayData. It stores the cell type, cell
 * size, items per line and the cell type's single-GameObject constructor. setArrayData recycles
 * the current cells, builds one ShowCellData per item in row-major order, recomputes bounds and
 * materialises the visible cells. Each container move passes through setCurContainerPos, so
 * updateViewItem hides off-screen cells into hideList and reuses them for newly visible slots.
 * Taps are hit-tested against visible cells only.
 */
using System;
using UnityEngine;
using Object=UnityEngine.Object;
using System.Collections.Generic;
using System.Reflection;
/// <summary>
/// 拖拽列表
/// </summary>
public class DragList : DragContainer
{
	/// <summary>
	/// Disabled cells kept for reuse; createCellItem takes from the front before constructing a new
	/// cell.
	/// </summary>
	private List<DragListCell> hideList = new List<DragListCell>();
	private List<DragListCell> showList = new List<DragListCell>();
	private Type _cellType;
	private int _cellWidth;
	private int _cellHeight;
	private int _perLine;
	/// <summary>
	/// Must be found: createCellItem invokes it with the container as the only argument.
	/// </summary>
	private ConstructorInfo ct1;
	private List<ShowCellData> showCellList;
	
	public DragList( GameObject parent,Vector4 _clipRange,int dt):base(parent,_clipRange,dt) 
	{
	}
	
	/// <summary>
	/// 只更新选中状态
	/// </summary>
	public void updateListSelected()
	{
		// Reads showCellList, so setArrayData must have run first.
		int len = showCellList.Count;
		for(int i=0;i<len;i++)
		{
			if(showCellList[i].cell!= null && showCellList[i].cell.isActive)
			{
				showCellList[i].cell.updateSelected();
			}
		}
	}
	
	/// <summary>
	/// Height comes before width in the parameter order.
	/// </summary>
	public void setListCell(Type type,int cellHeight,int cellWidth,int perLine)
	{
		_cellType = type;
		_cellWidth = cellWidth;
		_cellHeight = cellHeight;
		_perLine = perLine;
		ct1 =_cellType.GetConstructor(new Type[]{typeof(GameObject)});
	}
	
	public void setArrayData(List<object> list)
	{
		clearList();
		showCellList = new List<ShowCellData>();
		
		for(int i=0;i<list.Count;i++)
		{
			// Row-major layout with rows going downward. Example: perLine 3 and i = 7 give column
			// 1 and row 2, so posX = cellWidth and posY = -2*cellHeight.
			int x = i%_perLine;
			int y = (int)(i*1.0f / _perLine);
			ShowCellData data = new ShowCellData();
			data.posX = x*_cellWidth ;
			data.posY = -1*y*_cellHeight;
			data.data = list[i] ;
			showCellList.Add(data);
		}
		// Bounds are recomputed directly instead of waiting for the -1 sentinel. The visible cells
		// are then built, and checkPosFix eases back if the old scroll position falls outside the
		// new range.
		updateSize();
		updateViewItem();
		checkPosFix();
	}
	
	
	protected override void checkClick ()
	{
		// Converts the pointer into the content's local space. It then compares it with each cell
		// rectangle, shifted by the container position, and only the first hit receives
		// onCellClick.
		Vector3 mousePos = UICamera.mainCamera.ScreenToWorldPoint(Input.mousePosition);
		Vector3 pos = content.transform.InverseTransformPoint(mousePos);
		float ox = container.transform.localPosition.x;
		float oy = container.transform.localPosition.y;
		for(int i=0;i<showCellList.Count;i++)
		{
			if(showCellList[i].cell != null)
			{
				int xmin = (int)(showCellList[i].posX - _cellWidth/2 + ox);
				int xmax = (int)(showCellList[i].posX + _cellWidth/2 + ox);
				int ymin = (int)(showCellList[i].posY - _cellHeight/2 + oy);
				int ymax = (int)(showCellList[i].posY + _cellHeight/2 + oy);
				if(xmin < pos.x && xmax>pos.x && ymin < pos.y && ymax>pos.y)
				{
					showCellList[i].cell.onCellClick();
					return;
				}
			}
		}
	}

	
	private void clearList()
	{
		if(showCellList == null)return;
		// Cells are disabled and pooled, not disposed, so the next setArrayData can reuse them.
		while(showCellList.Count > 0)
		{
			if(showCellList[0].cell!= null)
			{
				showCellList[0].cell.setEnable(false);
				hideList.Add(showCellList[0].cell);
			}
			showCellList.RemoveAt(0);
		}
		showCellList.Clear();
	}
	
	protected override void setCurContainerPos (float val)
	{
		base.setCurContainerPos (val);
		updateViewItem();
	}
	
	protected override void updateSize ()
	{
		// Example: 7 items with 3 per line give 3 lines. With cellHeight 100 and _rect.w 250,
		// Horizontal gets max = offsetY+50.
		float lineCount =Mathf.Ceil(showCellList.Count * 1f / _perLine) ;
		if(_dragType ==DragContainer.Horizontal)
		{
			_minPos = _offsetY;
			if(lineCount * _cellHeight>=_rect.w){
				_maxPos = _offsetY +  lineCount * _cellHeight-_rect.w;
			}else{
				// Content shorter than the view cannot scroll, so the maximum is pinned to the offset.
				_maxPos = _offsetY;
			}
		}else{
			_maxPos = _offsetX;
			if(lineCount * _cellWidth >= _rect.z){
				_minPos = _offsetX- lineCount * _cellWidth+_rect.z;
			}else{
				_minPos = _offsetX;
			}
		}
	}
	
	private void updateViewItem()
	{
		float ox = container.transform.localPosition.x;
		float oy = container.transform.localPosition.y;
		// The visible window is the clip rect itself, from its centre and size.
		float xmin = _rect.x - _rect.z/2;
		float xmax = _rect.x + _rect.z/2;
		float ymin = _rect.y - _rect.w/2;
		float ymax = _rect.y + _rect.w/2;
		
		for(int i=0;i<showCellList.Count;i++)
		{
			int posXmin = (int)(showCellList[i].posX - _cellWidth/2 + ox);
			int posXmax = (int)(showCellList[i].posX + _cellWidth/2 + ox);
			int posYmin = (int)(showCellList[i].posY - _cellHeight/2 + oy);
			int posYmax = (int)(showCellList[i].posY + _cellHeight/2 + oy);
			
			// A slot is hidden only when it lies fully outside on some side; any partial overlap
			// keeps it.
			if(posXmax < xmin || posXmin >xmax || posYmax < ymin || posYmin > ymax)
			{
				if(showCellList[i].cell != null)
				{
					showCellList[i].cell.setEnable(false);
					hideList.Add(showCellList[i].cell);
					showCellList[i].cell = null;
				}
			}else{
				if(showCellList[i].cell == null)
				{
					showCellList[i].cell = createCellItem();
					// Every reused cell gets its data and location set again, because a pooled
					// cell may have belonged to another slot.
					showCellList[i].cell.setData(showCellList[i].data);
					showCellList[i].cell.setLocation(showCellList[i].posX,showCellList[i].posY);
				}
			}
		}
		
	}
	
	/// <summary>
	/// Disposes pooled cells and all cells still attached to slots.
	/// </summary>
	public override void dispose ()
	{
		base.dispose ();
		DragListCell cell = null;
		if(hideList != null)
		{
			while(hideList.Count > 0)
			{
				cell = hideList[0];
				hideList.RemoveAt(0);
				cell.dispose();
			}
			hideList.Clear();
			hideList = null;
		}
		
		if(showList != null)
		{
			while(showList.Count > 0)
			{
				cell = showList[0];
				showList.RemoveAt(0);
				cell.dispose();
			}
			showList.Clear();
			showList = null;
		}
		
		if(showCellList != null)
		{
			while(showCellList.Count >0)
			{
				cell = showCellList[0].cell;
				showCellList.RemoveAt(0);
				if(cell!= null)cell.dispose();
			}
			showCellList.Clear(); ;
			showCellList = null; ;
		}
	}
	
	private DragListCell createCellItem()
	{
		DragListCell item = null;
		if( hideList.Count > 0)
		{
			item = hideList[0];
			hideList.RemoveAt(0);
			item.setEnable(true);
		}else{
			item = (DragListCell)this.ct1.Invoke(new object[1]{ container});
		}
		return item;
	}
}

/// <summary>
/// One per data item: its fixed grid position, its data, and the cell showing it, which is null
/// while off-screen.
/// </summary>
public class ShowCellData
{
	public int posX;
	public int posY;
	public object data ;
	public DragListCell cell ;
}
