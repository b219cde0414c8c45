/*
 * Keeps a soft-clipped child container that follows the pointer along one axis while pressed, then
 * eases it back inside computed bounds. A press records the pointer and container positions and
 * registers onEnterFrame, which sets the container to its start position plus the pointer delta. A
 * release removes that callback, treats a total move under 2 units as a click, and calls
 * checkPosFix. checkPosFix schedules onBackPostion toward the nearest bound. Bounds are cached in
 * _minPos/_maxPos, where -1 means not yet computed, and are filled lazily by updateSize.
 */
using System;
using UnityEngine;
using Object=UnityEngine.Object;
/// <summary>
/// 拖动容器类，可以只在上下滑动，可以只在左右滑动的容器
/// </summary>
public class DragContainer:DisplayObject
{
	protected UIPanel _uiPanel;
	/// <summary>
	/// Read as centre (x, y) and size (z width, w height): it sets the panel clip region, the
	/// collider centre and size, and the scroll range in updateSize.
	/// </summary>
	protected Vector4 _rect;
	/// <summary>
	/// Compared only against Horizontal; every other value, Vertical included, moves the container
	/// along x.
	/// </summary>
	protected int _dragType;
	protected BoxCollider dragcollider;
	
	protected float startMousePos;	//鼠标按下时的位置
	protected float startContainerPos; //容器按下时的位置
	protected GameObject _container;
	private float _targetPos; //容器目标位置
	public static int Horizontal=1;
	public static int Vertical =2;
	protected float _offsetX=0;
	protected float _offsetY=0;
	/// <summary>
	/// -1 marks the bound as not computed, so a bound that really equals -1 is recomputed on every
	/// read.
	/// </summary>
	protected float _minPos=-1;
	protected float _maxPos=-1;
	protected bool _dragable = true;
	
	public DragContainer(GameObject go,Vector4 rect,int dt):base(go) 
	{
		_rect = rect;
		_dragType = dt;
		
		// Runs after _rect and _dragType are assigned because buildShowItem reads _rect for the
		// clip region and the collider.
		buildShowItem();
	}
	public override void dispose ()
	{
		base.dispose ();
		// Removing the timer callbacks stops a drag or ease that is still running from moving the
		// container after disposal.
		FrameTimerManager.getInstance().removeCallback(onBackPos);
		FrameTimerManager.getInstance().removeCallback(onEnterFrame);
		FrameTimerManager.getInstance().removeCallback(onBackPostion);
	}
	protected override void buildShowItem ()
	{
		base.buildShowItem ();
		_uiPanel = content.AddComponent<UIPanel>();
		_uiPanel.clipping = UIDrawCall.Clipping.SoftClip;
		_uiPanel.clipSoftness = new Vector2(2,2);
		_uiPanel.clipOffset = Vector2.zero;
		_uiPanel.anchorOffset = false;
		_uiPanel.widgetsAreStatic =false;
		_uiPanel.baseClipRegion =_rect;
		content.AddComponent<UIScrollView>();
		dragcollider  =content.AddComponent<BoxCollider>();
		dragcollider.size = new Vector3(_rect.z,_rect.w,0);
		dragcollider.center = new Vector3(_rect.x,_rect.y,0);
		
		UIEventListener.Get(content).onPress = onPress;
		
		_container = UICreate.createGameObject(content);
		// Both offsets are still 0 here; setOffsetPos moves the container later.
		_container.transform.localPosition = new Vector3(_offsetX,_offsetY,0);
	}
	
	public GameObject container {
		get {return _container;}
	}
	
	/// <summary>
	/// Cached bounds computed before this call still use the old offsets until resetSize clears
	/// them.
	/// </summary>
	public void setOffsetPos(float ox,float oy)
	{
		_offsetX = ox;
		_offsetY = oy;
		if(_container != null){
			_container.transform.localPosition = new Vector3(_offsetX,_offsetY,0);
		}
	}
	
	public void resetSize()
	{
		_minPos=-1f;
		_maxPos=-1f;
	}
	
	protected virtual void updateSize()
	{
		UIBounds b = UICreate.caculateBounds(_container.transform);
		float w = b.max.x - b.min.x;
		float h = b.max.y - b.min.y;
		if(_dragType == Horizontal)
		{
			// With Horizontal the y axis scrolls. Example: content height 800 and _rect.w 300 give
			// the range offsetY to offsetY+500.
			_minPos = _offsetY;
			_maxPos = _offsetY +h -_rect.w;
		}else{
			// Along x the container moves left. Example: width 500 and _rect.z 300 give min =
			// offsetX-200 and max = offsetX.
			_minPos = _offsetX -w +_rect.z;
			_maxPos = _offsetX;
		}
	}
	
	protected float minPos{
		get {
			if (_minPos == -1f) {
				updateSize ();
			}
			return _minPos;
		}
	}
	protected float maxPos{
		get {
			if (_maxPos == -1f) {
				updateSize ();
			}
			return _maxPos;
		}
	}
	
	private void onPress(GameObject go,bool state)
	{
		if(state)
		{
			startMousePos = getMousePos();
			startContainerPos = getCurContainerPos();
			FrameTimerManager.getInstance().add("Drag",0.01f,onEnterFrame);
			// Stops any ease-back in progress so it does not fight the new drag.
			FrameTimerManager.getInstance().removeCallback(onBackPostion);
		}else{
			FrameTimerManager.getInstance().removeCallback(onEnterFrame);
			float curPos = getCurContainerPos();
			// A net move of less than 2 units counts as a tap, so checkClick runs before any
			// position correction.
			if(Math.Abs( curPos - startContainerPos)<2){
				checkClick();
			}
			checkPosFix();
		}
	}
	
	protected virtual void checkClick()
	{
		
	}
	
	private void onEnterFrame(float deltaTime = 0f)
	{
		float offset = getMousePos() - startMousePos;
		float newPos = offset + startContainerPos;
		setCurContainerPos(newPos);
	}
	
	
	/// <summary>
	/// 检查位置是否合适，如不合适，设置回合适位置
	/// </summary>
	protected void checkPosFix()
	{
		float curPos = getCurContainerPos();
		float newPos = -1;
		// A position already inside [minPos, maxPos] schedules nothing.
		if(curPos <  minPos)
		{
			newPos = minPos;
		}else if(curPos > maxPos){
			newPos = maxPos;
		}
		if(newPos != -1)
		{
			gotoTargetPos(newPos);
		}
	}
	
	private void gotoTargetPos(float pos)
	{
		_targetPos = pos;
		// Skipped after dispose, because dispose has already removed this callback and nothing
		// would clear a new one.
		if(!isDispose)FrameTimerManager.getInstance().add("onBackPostion",0.01f,onBackPostion);
	}
	
	private void onBackPostion(float deltaTime = 0f)
	{
		bool backok = false;
		float curPos = getCurContainerPos();
		// Each tick covers 15% of the remaining distance. Example: from 0 toward 100 gives 15,
		// then 27.75, and so on, snapping once within 2 units.
		if(Math.Abs(curPos -_targetPos)<2)
		{
			backok = true;
			setCurContainerPos(_targetPos);
		}else{
			curPos = (_targetPos - curPos)*0.15f + curPos;
			setCurContainerPos(curPos);
		}
		
		if(backok)
		{
			FrameTimerManager.getInstance().removeCallback(onBackPostion);
		}
	}
	
	
	private void onBackPos(float deltaTime = 0f)
	{
	}
	
	public bool dragable {
		get {return _dragable;}
		set {
			_dragable = value;
			// With the collider off, onPress no longer fires, so the container cannot be dragged.
			if(dragcollider != null)
			{
				dragcollider.enabled = _dragable;
			}
			
		}
	}
	/// <summary>
	/// 获取鼠标当前位置
	/// </summary>
	/// <returns>The mouse position.</returns>
	protected float getMousePos()
	{
		if(_dragType == Horizontal)
		{
			return Input.mousePosition.y;
		}else{
			return Input.mousePosition.x;
		}
	}
	
	/// <summary>
	/// Virtual so a subclass can react to every position change, as DragList does by refreshing
	/// visible cells.
	/// </summary>
	protected virtual void setCurContainerPos(float val)
	{
		if(_dragType == Horizontal)
		{
			_container.transform.localPosition = new Vector3(_offsetX,val,0);
		}else{
			_container.transform.localPosition = new Vector3(val,_offsetY,0);
		}
	}
	
	protected float getCurContainerPos()
	{
		if(_dragType == Horizontal)
		{
			return _container.transform.localPosition.y;
		}else{
			return _container.transform.localPosition.x;
		}
	}

	
}
