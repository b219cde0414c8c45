/*
 * Adds an NGUI widget, press and release callbacks, a pivot-aware box collider, tint and grey
 * handling on top of UIComponent. Input is wired lazily. The first handler registration or
 * mouseEnable = true runs checkListener, which attaches a UIEventListener and a BoxCollider to the
 * widget's GameObject, so widget must be set by then. onPress calls C# delegates, then Lua
 * callbacks, from the click lists on press and the mouse-up lists on release. The pool hooks clear
 * handlers, colour and pivot on return and re-enable the widget when it is taken out.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;
public class SimpleComponent : UIComponent
{
	protected UIEventListener listener;
	protected BoxCollider box;
	/// <summary>
	/// Many members skip work while this is null, but checkListener dereferences it.
	/// </summary>
	public UIWidget widget;
	/// <summary>
	/// C# click delegates, each stored at most once.
	/// </summary>
	protected List<UIEventListener.VoidDelegate> list;
	/// <summary>
	/// Lua click callbacks deduplicated by table and function; clearListener disposes their tables.
	/// </summary>
	protected List<LuaCallBack> luaList;
	protected List<UIEventListener.VoidDelegate> mouseUpList;
	protected List<LuaCallBack> mouseUpLuaList;
	protected UIWidget.Pivot _pivot = UIWidget.Pivot.Left;
	protected string _colorStr = "";
	protected float _alpha = 1;
	protected bool _mouseEnable = true;
	/// <summary>
	/// When true, a press scales mainContent to 1.1 and a release resets it to 1.
	/// </summary>
	public bool clickScale = true;

	public SimpleComponent(GameObject go) : base(go)
    {
        list = new List<UIEventListener.VoidDelegate>();
		luaList = new List<LuaCallBack>();
		mouseUpList = new List<UIEventListener.VoidDelegate>();
		mouseUpLuaList = new List<LuaCallBack>();
	}

	[LuaInterface.NoToLuaAttribute]
	public override void setParent(Transform p)
	{
		base.setParent(p);
		// Lets NGUI recompute the widget's parent after the transform moved.
		updateParent();
	}

	[LuaInterface.NoToLuaAttribute]
	public void updateParent()
	{
		if(widget){
			widget.ParentHasChanged();
		}
	}

	/// <summary>
	/// Converts the world point into mainContent's local space and tests it against the collider's
	/// x/y rectangle, edges inclusive, ignoring z. Example: size (100,30) and centre (50,0) give x
	/// 0..100 and y -15..15, so the local point (100,15) returns true.
	/// </summary>
	public bool checkBounds(Vector3 vec)
	{
		// No collider yet, or input disabled, means no hit.
		if(box == null || !box.enabled) return false;

		Vector3 p = mainContent.transform.InverseTransformPoint(vec);
		Vector3 size = box.size;
		Vector3 center = box.center;
		float x = center.x - size.x / 2;
		float x2 = center.x + size.x / 2;

		float y = center.y - size.y / 2;
		float y2 = center.y + size.y / 2;

		if (x <= p.x && x2 >= p.x && y <= p.y && y2 >= p.y)
		{
			return true;
		}
		return false;
	}

	public virtual UIWidget.Pivot pivot
	{
		get
		{
			return _pivot;
		}
		set
		{
			_pivot = value;
			// Changing the pivot moves where the widget draws, so the cached position is reapplied
			// and the collider re-centred; without a widget only the field changes.
			if(widget != null)
			{
				widget.pivot = value;
				setLocation(_posX, _posY, _posZ);
				resetzBoxPos();
			}
		}
	}

	public float alpha
	{
		set
		{
			_alpha = value;
			if(widget != null)
			{
				widget.alpha = value;
			}
		}
	}

	public UIWidget uiwidget
	{
		get
		{
			return widget;
		}
	}

	public bool mouseEnable
	{
		get
		{
			return _mouseEnable;
		}
		set
		{
			_mouseEnable = value;
			// Enabling can create the listener and collider even when no handler is registered;
			// disabling only turns off components that already exist.
			if(_mouseEnable)
			{
				checkListener();
			}else
			{
				if(listener != null)
				{
					listener.enabled = false;
				}
				if(box != null)
				{
					box.enabled = false;
				}
			}
		}
	}
	
    public override void SetDimensions(int w, int h)
    {
        base.SetDimensions(w, h);
        if (widget != null)
        {
            // Pushes the sizes just cached by the base class; width and height then report the
            // widget's own values.
            widget.SetDimensions(_w, _h);
            resetzBoxPos();
        }
    }
	
    public override int width
    {
        get
        {
            if (widget == null)
            {
                return _w;
            }
            return widget.width;
        }
    }

    public override int height
    {
        get
        {
            if (widget == null)
            {
                return _h;
            }
            return widget.height;
        }
    }

    public override void setDepth(int value)
    {
        base.setDepth(value);
        if (widget != null)
        {
            widget.depth = _depth;
        }
    }

	/// <summary>
	/// The first call attaches the listener and a zero-depth collider sized to the widget and
	/// enabled regardless of _mouseEnable; onPress still drops input while it is false. Later calls
	/// only sync both enabled flags with _mouseEnable.
	/// </summary>
	protected void checkListener()
	{
		if(listener == null)
		{
			listener = UIEventListener.Get(widget.gameObject);
			listener.onPress = onPress;
			box = widget.gameObject.AddComponent<BoxCollider>();
			box.size = new Vector3(widget.width, widget.height, 0);
			widget.autoResizeBoxCollider = true;
			resetzBoxPos();
		}else
		{
			listener.enabled = _mouseEnable;
			box.enabled = _mouseEnable;
		}
	}

	/// <summary>
	/// A pair already present with the same table and function references is ignored.
	/// </summary>
	public void addClickFuntion(LuaTable table, LuaFunction fun)
	{
		checkListener();
		for (int i = 0; i < luaList.Count; i++)
		{
			if (luaList[i].table == table && luaList[i].fun == fun)
			{
				return;
			}
		}
		LuaCallBack call;
		call.table = table;
		call.fun = fun;
		luaList.Add(call);
	}

	[LuaInterface.NoToLuaAttribute]
	public void addClickFuntion(UIEventListener.VoidDelegate value)
	{
		checkListener();
        if (list.IndexOf(value) == -1)
        {
            list.Add(value);
        }
	}
	
	public void addMouseUpFuntion(LuaTable table, LuaFunction fun)
	{
		checkListener();
		for (int i = 0; i < mouseUpLuaList.Count; i++)
		{
			if (mouseUpLuaList[i].table == table && mouseUpLuaList[i].fun == fun)
			{
				return;
			}
		}
		LuaCallBack call;
		call.table = table;
		call.fun = fun;
		mouseUpLuaList.Add(call);
	}

	[LuaInterface.NoToLuaAttribute]
	public void addMouseUpFuntion(UIEventListener.VoidDelegate value)
	{
		checkListener();
        if (mouseUpList.IndexOf(value) == -1)
        {
            mouseUpList.Add(value);
        }
	}

	/// <summary>
	/// Removes only the first matching pair and, unlike clearListener, does not dispose the table.
	/// </summary>
	public void removeClickFuntion(LuaTable table, LuaFunction fun)
	{
		for (int i = 0; i < luaList.Count; i++)
		{
			if(luaList[i].table == table && luaList[i].fun == fun)
			{
				luaList.RemoveAt(i);
				return;
			}
		}
	}

	[LuaInterface.NoToLuaAttribute]
	public void removeClickFuntion(UIEventListener.VoidDelegate value)
	{
		int i = list.IndexOf(value);
		if (i != -1)
		{
			list.RemoveAt(i);
		}
	}
	
	public void removeMouseUpFuntion(LuaTable table, LuaFunction fun)
	{
		for (int i = 0; i < mouseUpLuaList.Count; i++)
		{
			if (mouseUpLuaList[i].table == table && mouseUpLuaList[i].fun == fun)
			{
				mouseUpLuaList.RemoveAt(i);
				return;
			}
		}
	}

	[LuaInterface.NoToLuaAttribute]
	public void removeMouseUpFuntion(UIEventListener.VoidDelegate value)
	{
		int i = mouseUpList.IndexOf(value);
		if (i != -1)
		{
			mouseUpList.RemoveAt(i);
		}
	}

	/// <summary>
	/// Centres the collider over the widget's area for each pivot, using the cached _w/_h with
	/// integer division. Example: pivot Left and _w = 101 give centre (50,0).
	/// </summary>
	protected virtual void resetzBoxPos()
	{
		if(box != null)
		{
			switch(_pivot)
			{
				case UIWidget.Pivot.Bottom:
				box.center = new Vector3(0, _h / 2, 0);
				break;
				case UIWidget.Pivot.BottomLeft:
				box.center = new Vector3(_w / 2, _h / 2, 0);
				break;
				case UIWidget.Pivot.BottomRight:
				box.center = new Vector3(-_w / 2, _h / 2, 0);
				break;
				case UIWidget.Pivot.Center:
				box.center = new Vector3(0, 0, 0);
				break;
				case UIWidget.Pivot.Left:
				box.center = new Vector3(_w / 2, 0, 0);
				break;
				case UIWidget.Pivot.Right:
				box.center = new Vector3(-_w / 2, 0, 0);
				break;
				case UIWidget.Pivot.Top:
				box.center = new Vector3(0, -_h / 2, 0);
				break;
				case UIWidget.Pivot.TopLeft:
				box.center = new Vector3(_w / 2, -_h / 2, 0);
				break;
				case UIWidget.Pivot.TopRight:
				box.center = new Vector3(-_w / 2, -_h / 2, 0);
				break;
			}
		}
	}

	[LuaInterface.NoToLuaAttribute]
	public override void callUIItemClick()
	{
		int i = 0;
		for (i = 0; i < list.Count; i++)
		{
			// C# delegates receive the widget's GameObject, Lua callbacks receive mainContent.
			list[i](widget.gameObject);
		}
		for (i = 0; i < luaList.Count; i++)
		{
			luaList[i].fun.Call(luaList[i].table, mainContent);
		}
	}

	protected virtual void onPress(GameObject go, bool state)
	{
		if(!_mouseEnable) return;
		// The release resets scale to 1, not to any value set earlier through setScale.
		if(clickScale && mainContent != null && mainContent.transform != null)mainContent.transform.localScale = Vector3.one * (state && clickScale ? 1.1f : 1f);
		if (state)
		{
			// Click callbacks fire on press down, not on release.
			callUIItemClick();
		}
		else
		{
			int i = 0;
			for (i = 0; i < mouseUpList.Count; i++)
			{
				// Mouse-up delegates receive the pressed object passed in by the listener.
				mouseUpList[i](go);
			}
			for (i = 0; i < mouseUpLuaList.Count; i++)
			{
				mouseUpLuaList[i].fun.Call(mouseUpLuaList[i].table, mainContent);
			}
		}
	}

	[LuaInterface.NoToLuaAttribute]
	public override void doWhenGetOutPool()
	{
		base.doWhenGetOutPool();
		if(widget != null)widget.enabled = true;
		// Set directly without checkListener, so the listener and collider disabled by
		// clearListener stay off until a handler is added or mouseEnable is set.
		_mouseEnable = true;
	}

	[LuaInterface.NoToLuaAttribute]
	public override void doWhenReturnPool()
	{
		base.doWhenReturnPool();
		// The base call has already disabled the object, reset and detached its transform and
		// cleared grey; the rest resets this class's own state for the next user.
		clearListener();
		alpha = 1;
		color = Color.white;
        isGray = false;
		_colorStr = "";
		// Through the property, this reapplies the cached position and re-centres the collider
		// when a widget exists.
		pivot = UIWidget.Pivot.Center;
		_mouseEnable = true;
	}

    /// <summary>
    /// Disables the listener and collider but keeps them attached so checkListener reuses them,
    /// disposes each Lua table as it is removed, and restores clickScale.
    /// </summary>
    public virtual void clearListener()
    {
		if(box != null)
		{
			box.enabled = false;
		}
		if(listener != null)
		{
			listener.enabled = false;
		}
        list.Clear();
		while (luaList.Count > 0)
		{
			luaList[0].table.Dispose();
			luaList.RemoveAt(0);
		}
        mouseUpList.Clear();
		while (mouseUpLuaList.Count > 0)
		{
			mouseUpLuaList[0].table.Dispose();
			mouseUpLuaList.RemoveAt(0);
		}
        clickScale = true;
    }

	public override Color color
	{
		set
		{
			base.color = value;
			if(widget != null)
			{
				// The base setter has stored the value in _color and oldColor.
				widget.color = _color;
			}
		}
	}

	/// <summary>
	/// The string is parsed as a decimal unsigned integer holding ARGB bytes. Example: "4294901760"
	/// is 0xFFFF0000, giving a = 1, r = 1, g = 0, b = 0. Empty or null gives black. _color is not
	/// updated, and an unchanged string returns early.
	/// </summary>
	public virtual string colorStr
	{
		set
		{
			if(_colorStr == value) return;
			_colorStr = value;
			if(widget != null)
			{
				if(_colorStr == null || _colorStr.Length == 0)
				{
		            (widget as UILabel).color = Color.black;
				}
				else
				{
					uint hex = uint.Parse(_colorStr);
					float a = ((hex & 0xff000000) >> 24) / 255.0f;
					float r = ((hex & 0xff0000) >> 16) / 255.0f;
					float g = ((hex & 0xff00) >> 8) / 255.0f;
					float b = ((hex & 0xff) >> 0) / 255.0f;
					Color color = new Color(r, g, b, a);
					(widget as UILabel).color = color;
				}
			}
		}
	}

	/// <summary>
	/// Turning grey goes through the color setter, which overwrites oldColor, so the prior colour
	/// is saved first and reassigned after. Clearing grey reapplies a colour string by blanking
	/// _colorStr first to bypass its equality check; otherwise it restores oldColor.
	/// </summary>
	public override void setGray(bool show)
	{
		if (isGray == show) return;
		isGray = show;
		if (show)
		{
			Color oldColors = _color;
			color = new Color(0, 1f, 1f, 1);
			oldColor = oldColors;
		}
		else
		{
			if(_colorStr != "" && _colorStr != null)
			{
				string str = _colorStr;
				_colorStr = "";
				colorStr = str;
			}else
			{
				color = oldColor;
			}
		}
	}
}
