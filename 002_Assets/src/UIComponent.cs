/*
 * Extends DisplayObject with size, tint, grey state and the IPoolable hooks a pool calls.
 * buildShowItem attaches a PoolConnect component that points back at this object and mirrors the
 * pool flag, which setIsPool keeps in sync. Returning to the pool disables the object, resets and
 * detaches its transform and clears grey; dispose runs that reset before destroying the
 * GameObject. A return timestamp lets checkGetInternval refuse reuse within half a second.
 */
using UnityEngine;
using System;

public class UIComponent : DisplayObject, IPoolable
{
	protected PoolConnect pc;
	public UIComponent(GameObject go) : base(go)
	{
	}

	[LuaInterface.NoToLuaAttribute]
	public void setReturnTime()
	{
		returnTime = Time.realtimeSinceStartup;
	}

	[LuaInterface.NoToLuaAttribute]
	public bool checkGetInternval()
	{
		// Uses real time, unaffected by timeScale. Example: returned at 10.0 means true only after
		// 10.5. With no return recorded it is true once the app has run 0.5 s.
		return Time.realtimeSinceStartup - returnTime > 0.5f;
	}

	[LuaInterface.NoToLuaAttribute]
	public bool isPoolDispose
	{
		get
		{
			return _isDispose;
		}
	}

	[LuaInterface.NoToLuaAttribute]
	public void setIsPool(bool val)
	{
		_isPool = val;
		// pc stays null until buildShowItem runs, so only the field is set before then.
		if (pc != null)
		{
			pc.isPool = val;
		}
	}
	
	/// <summary>
	/// Only caches the size; subclasses push it to their widget.
	/// </summary>
	public virtual void SetDimensions(int w, int h)
	{
		_w = w;
		_h = h;
	}

	public virtual int width
	{
		get
		{
			return _w;
		}
	}

	public virtual int height
	{
		get
		{
			return _h;
		}
	}

	[LuaInterface.NoToLuaAttribute]
	public void setParent(GameObject go)
	{
		mainContent.transform.parent = go.transform;
	}

    protected override void buildShowItem()
    {
        base.buildShowItem();
        // Needs content to exist.
        pc = content.AddComponent<PoolConnect>();
        pc.poolTarget = this;
        pc.isPool = _isPool;
    }

	//////////////////////////////////――对象池所需要的方法――//////////////////////////
	[LuaInterface.NoToLuaAttribute]
	public virtual Type getPoolType(){ return null; }

	[LuaInterface.NoToLuaAttribute]
	public virtual void doWhenReturnPool()
	{
		setEnable(false);
		if (content != null)
		{
			content.transform.localPosition = Vector3.zero;
			content.transform.localRotation = Direction2D.ZERO;
			content.transform.localScale = Vector3.one;
			// Detaching last leaves the object out of any hierarchy while pooled.
			content.transform.parent = null;
		}
		setGray(false);
		//当是异常灰色的时候，默认巡行原有的颜色
		oldColor = Color.white;
	}

	[LuaInterface.NoToLuaAttribute]
	public virtual void doWhenGetOutPool()
	{
		setEnable(true);
	}

	[LuaInterface.NoToLuaAttribute]
	public virtual void doWhenDestroy()
	{
		dispose();
	}
	////////////////////////////////////////////////////////////////////////////////////

	public virtual void setGray(bool show)
	{
		if (isGray == show) return;
		isGray = show;
		if (show)
		{
			Color oldColors = _color;
			// The color setter also writes oldColor, so the pre-grey colour is reassigned
			// afterwards.
			color = new Color(0, 1f, 1f, 1);
			oldColor = oldColors;
		}
		else
		{
			color = oldColor;
		}
	}

	public virtual Color color
	{
		get
		{
			return _color;
		}
		set
		{
			_color = value;
			// Every colour write also records oldColor, so clearing grey returns to the last
			// colour set.
			oldColor = _color;
		}
	}

	public override void dispose()
	{
		// Runs the pool reset, including subclass overrides, before the base destroys content.
		doWhenReturnPool();
		base.dispose();
		_isDispose = true;
	}

	[LuaInterface.NoToLuaAttribute]
	public virtual void callUIItemClick()
	{

	}

	protected Color _color = Color.white;
	protected int _w = 100;
	protected int _h = 30;
	protected bool _isPool = true;
	protected bool _isDispose = false;
	protected Color oldColor = Color.white;
	protected bool isGray = false;
	private float returnTime = 0;

	
}
