/*
 * Text component that keeps label settings in fields and pushes them into an NGUI UILabel.
 * updateState writes every setting at once; the overflow, font size, text and colour setters call
 * it, while the spacing, line-count and effect setters write only their own property. URL click
 * listeners register a click handler that reads the link under the mouse and passes it to C#
 * delegates, then to Lua functions. Returning to the pool restores the default fields and
 * reapplies them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class TextField:SimpleComponent
{
	
	/// <summary>
	/// 文本
	/// </summary>
	private string _text="";
	/// <summary>
	/// 文本大小
	/// </summary>
	private int _fontSize = 20;

	private List<TextFieldUrlClickFun> urlClickCList;
	private List<LuaCallBack> urlClickLuaList;

	/// <summary>
	/// These defaults are restored in doWhenReturnPool.
	/// </summary>
	private UILabel.Overflow _overflowMethod = UILabel.Overflow.ClampContent;
	private int _maxLineCount = 0;
	private int _spacingX = 0;
	private int _spacingY = 0;

	/// <summary>
	/// Stored code for effectStyle: 0 none, 1 shadow, 2 outline, 3 outline8.
	/// </summary>
	private int _effectStyle = 0;
	private string _effectColorStr = "";
	private float _effectDistanceX = 0;
	private float _effectDistanceY = 0;

	private int _applyGradient = 0;
	private string _gradientTop = "";
	private string _gradientBottom = "";


	public bool dispathUIClickEvent = true;
	
	public TextField (GameObject go) : base (go)
	{
		this.clickScale = false;
		urlClickCList = new List<TextFieldUrlClickFun>();
		urlClickLuaList = new List<LuaCallBack>();
		buildShowItem ();
	}

	protected override void onPress (GameObject go, bool state)
	{
		
		base.onPress (go, state);
	}



	protected override void buildShowItem ()
	{
		base.buildShowItem ();
		mainContent.name = "TextField";
		

		// The UILabel is added only once, and the default bitmap font is set before the first
		// updateState.
		if (widget == null) {

			widget = content.AddComponent<UILabel> ();
			(widget as UILabel).bitmapFont = MyUISettings.defaultFont;

			updateState();

		}


	}


	public override void setGray (bool show)
	{
		// A repeated call with the same state returns early, so oldColor is not overwritten with
		// gray.
		if (isGray == show) {
			return;
		}
		isGray = show;
		if (show) {
			// Save the current colour before greying, so it can be restored when gray is turned
			// off.
			Color c = _color;
			color = Color.gray;
			oldColor = c;
		} else {
			// A colour string wins over oldColor; it is blanked and then reassigned so the
			// colorStr setter runs with it again.
			if (_colorStr != "" && _colorStr != null) {
				string ss = _colorStr;
				_colorStr = "";
				colorStr = ss;
			} else {
				color = oldColor;
			}

		}
	}

	public override void clearListener ()
	{
		base.clearListener ();
		
		urlClickCList.Clear ();
		// The Lua tables are disposed as they are removed; C# delegates are just cleared.
		while (urlClickLuaList.Count >0) {
			urlClickLuaList[0].table.Dispose();
			urlClickLuaList.RemoveAt(0);
		}
	}

	/// <summary>
	/// 添加urlClick事件
	/// </summary>
	public void addUrlClickFuntion (LuaTable table, LuaFunction fun)
	{
		
		checkListener ();
		
		// onUrlClick is registered on every add; only the URL lists themselves skip duplicates.
		addClickFuntion (onUrlClick);
		for (int i =0;i<urlClickLuaList.Count;i++) {
			if (urlClickLuaList[i].table == table && urlClickLuaList[i].fun == fun) {
				return;
			}
		}

		LuaCallBack val = new LuaCallBack ();
		val.table = table;
		val.fun = fun;

		urlClickLuaList.Add (val);
	}

	/// <summary>
	/// 添加urlClick事件
	/// </summary>
	[NoToLuaAttribute]
	public void addUrlClickFuntion (TextFieldUrlClickFun value)
	{
		
		checkListener ();
		
		addClickFuntion (onUrlClick);
		if (urlClickCList.IndexOf (value) == -1) {
			urlClickCList.Add (value);
		}
	}

	/// <summary>
	/// 移除urlClick事件
	/// </summary>
	public void removeUrlClickFuntion (LuaTable table, LuaFunction fun)
	{
		// Only the first matching table/function pair is removed.
		for (int i =0;i<urlClickLuaList.Count;i++) {
			if (urlClickLuaList[i].table == table && urlClickLuaList[i].fun == fun) {
				urlClickLuaList.RemoveAt(i);
				break;
			}
		}
	}

	/// <summary>
	/// 移除urlClick事件
	/// </summary>
	[NoToLuaAttribute]
	public void removeUrlClickFuntion (TextFieldUrlClickFun value)
	{
		int idx = urlClickCList.IndexOf (value);
		if (idx == -1) {
			return;
		}
		
		urlClickCList.RemoveAt (idx);
	}

	/// <summary>
	/// 获取当前鼠标下地址。如果没有地址则返回null
	/// </summary>
	public string getUrlByMousePos ()
	{
		Vector3 s = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 0);
		Vector3 v = UICamera.mainCamera.ScreenToWorldPoint (s);
		
		// The screen mouse position goes through the UI camera to a world point before the lookup;
		// an empty result is returned as null.
		string url = (widget as UILabel).GetUrlAtPosition (v);
		
		if (url != null  && url.Length > 0) {
			return url;
		} else {
			return null;
		}
	}


	/// <summary>
	/// 当点击文本时
	/// </summary>
	private void onUrlClick (GameObject go)
	{
		Vector3 s = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 0);
		Vector3 v = UICamera.mainCamera.ScreenToWorldPoint (s);

		string url = (widget as UILabel).GetUrlAtPosition (v);

		// With no link under the cursor, no listener runs; otherwise C# delegates run before Lua
		// functions.
		if (url != null  && url.Length > 0) {
			int i = 0;

			for (i =0;i<urlClickCList.Count;i++) {
				urlClickCList[i](url);
			}

			for (i =0;i<urlClickLuaList.Count;i++) {
				urlClickLuaList[i].fun.Call(urlClickLuaList[i].table, url);
			}

		}
	}

	/// <summary>
	/// 返回上一次打印Size
	/// </summary>
	public Vector2 lastPrintedSize (string str)
	{
		(widget as UILabel).UpdateNGUIText ();
		// Measures after UpdateNGUIText, so the size uses this label's current settings.
		return (widget as UILabel).lastPrintedSize (str);
	}

	public Vector2 printedSize {
		get {
			(widget as UILabel).UpdateNGUIText ();
			return (widget as UILabel).printedSize;
		}
	}

	public void updateNGUIText ()
	{
		(widget as UILabel).UpdateNGUIText ();
	}

	[NoToLuaAttribute]
	public override Type getPoolType ()
	{
		return typeof(TextField);
	}

	[NoToLuaAttribute]
	public override void doWhenReturnPool ()
	{
		base.doWhenReturnPool ();
		if (mainContent != null) {
			mainContent.name = "TextField";
		}
		_text = "";
		_w = 100;
		_h = 30;
		_fontSize = 20;
		_color = Color.white;
		_maxLineCount = 0;
		_spacingX = 0;
		_spacingY = 0;
		_overflowMethod = UILabel.Overflow.ClampContent;
		// effectStyle and applyGradient go through their setters so the label changes at once; the
		// distances are applied by the updateState below.
		effectStyle = 0;
		applyGradient = 0;
		_effectDistanceX = 0;
		_effectDistanceY = 0;

		updateState ();
	}

	public Vector2 localSize {
		get {
			return (widget as UILabel).localSize;
		}
	}

	

	/// <summary>
	/// Rewrites every stored setting on the label; a non-empty colour string takes priority over
	/// _color.
	/// </summary>
	private void updateState ()
	{
		if (widget != null) {

			(widget as UILabel).text = _text;

			if (_colorStr!=null && _colorStr!="") {
				colorStr = _colorStr;
			} else {
				(widget as UILabel).color = _color;
			}
			//	设置锐化效果，以便描边效果清晰效果
			(widget as UILabel).keepCrispWhenShrunk = UILabel.Crispness.Never;
			(widget as UILabel).transform.localScale = Vector3.one;
			(widget as UILabel).fontSize = _fontSize;
			(widget as UILabel).overflowMethod = _overflowMethod;
			(widget as UILabel).bitmapFont = MyUISettings.defaultFont;
			(widget as UILabel).maxLineCount = _maxLineCount;
			(widget as UILabel).spacingX = _spacingX;
			(widget as UILabel).spacingY = _spacingY;
			(widget as UILabel).effectDistance = new Vector2(_effectDistanceX,_effectDistanceY);
			
			pivot = _pivot;
			
			
			// Resize modes change the label's size, so the collider is recentred to match.
			if (_overflowMethod == UILabel.Overflow.ResizeFreely || _overflowMethod == UILabel.Overflow.ResizeHeight) {
				resetzBoxPos ();
			}
			
			
		}
	}



	/// <summary>
	/// Offsets the collider centre by half the size, opposite the pivot, so it covers the text; a
	/// TopLeft 100x30 label gets centre (50,-15).
	/// </summary>
	protected override void resetzBoxPos ()
	{
		
		if (box != null) {
			// 设置碰撞器的位置
			switch (_pivot) {
				
			case UIWidget.Pivot.Bottom:
				box.center = new Vector3 (0, height / 2, 0);
				break;
			case UIWidget.Pivot.BottomLeft:
				box.center = new Vector3 (width / 2, height / 2, 0);
				break;
			case UIWidget.Pivot.BottomRight:
				box.center = new Vector3 (-width / 2, height / 2, 0);
				break;
			case UIWidget.Pivot.Center:
				box.center = new Vector3 (0, 0, 0);
				break;
			case UIWidget.Pivot.Left:
				box.center = new Vector3 (width / 2, 0, 0);
				break;
			case UIWidget.Pivot.Right:
				box.center = new Vector3 (-width / 2, 0, 0);
				break;
			case UIWidget.Pivot.Top:
				box.center = new Vector3 (0, -height / 2, 0);
				break;
			case UIWidget.Pivot.TopLeft:
				box.center = new Vector3 (width / 2, -height / 2, 0);
				break;
			case UIWidget.Pivot.TopRight:
				box.center = new Vector3 (-width / 2, -height / 2, 0);
				break;
			}
			
		}
	}

	public UILabel.Overflow overflowMethod {
		set {
			_overflowMethod = value;
			updateState ();
		}
	}

	/// <summary>
	/// This setter and the spacing setters write only their own property instead of calling the
	/// full updateState.
	/// </summary>
	public int maxLineCount {
		set {
			_maxLineCount = value;
			if (widget != null) {
				(widget as UILabel).maxLineCount = _maxLineCount;
			}
		}
	}

	public int spacingX {
		set {
			_spacingX = value;
			if (widget != null) {
				(widget as UILabel).spacingX = _spacingX;
			}
		}
	}

	public int spacingY {
		set {
			_spacingY = value;
			if (widget != null) {
				(widget as UILabel).spacingY = _spacingY;
			}
		}
	}


	public override Color color {
		get {
			return base.color;
		}
		// updateState afterwards reapplies colorStr if _colorStr is still non-empty, so the colour
		// string takes precedence over this value.
		set {
			base.color = value;
			updateState ();
		}
	}
	/// <summary>
	/// 文本
	/// </summary>
	public string text {
		get {
			return _text;
		}
		set {
			_text = value;
			updateState ();
		}
	}
	/// <summary>
	/// 文本大小
	/// </summary>
	public int fontSize {
		set {
			_fontSize = value;
			updateState ();
		}
	}

	public int effectStyle {
		set {
			_effectStyle = value;
			if (widget != null) {
				// Values outside 0..3 are stored, but the label's effect is left unchanged.
				switch(value) {
				case 0:
					(widget as UILabel).effectStyle = UILabel.Effect.None;
					break;
				case 1:
					(widget as UILabel).effectStyle = UILabel.Effect.Shadow;
					break;
				case 2:
					(widget as UILabel).effectStyle = UILabel.Effect.Outline;
					break;
				case 3:
					(widget as UILabel).effectStyle = UILabel.Effect.Outline8;
					break;
				}
			}
		}
	}


	public int applyGradient {
		set {
			// Only the value 1 turns the gradient on; any other value turns it off.
			_applyGradient = value;
			(widget as UILabel).applyGradient = value == 1;
		}
	}

	public virtual string gradientTop {
		set {
			// Setting the same string again returns early.
			if (_gradientTop == value) {
				return;
			}
			_gradientTop = value;
			if (widget != null) {
				if (_gradientTop == null || _gradientTop.Length == 0) {
					(widget as UILabel).effectColor = Color.white;
				} else {
					// Parses a decimal string as 32-bit ARGB: the top byte is alpha, then red,
					// green and blue; 4294901760 (0xFFFF0000) gives opaque red.
					uint val = System.UInt32.Parse (_gradientTop);
					float a = ((val & 0xFF000000) >> 24) / 255.0f;
					float r = ((val & 0x00FF0000) >> 16) / 255.0f;
					float g = ((val & 0x0000FF00) >> 8) / 255.0f;
					float b = (val & 0x000000FF) / 255.0f;
					Color c = new Color (r, g, b, a);
					(widget as UILabel).gradientTop = c;
				}
				
			
			}
		}
	}

	public virtual string gradientBottom {
		set {
			if (_gradientBottom == value) {
				return;
			}
			_gradientBottom = value;
			if (widget != null) {
				if (_gradientBottom == null || _gradientBottom.Length == 0) {
					(widget as UILabel).effectColor = Color.white;
				} else {
					uint val =  System.UInt32.Parse(_gradientBottom);
					float a = ((val & 0xFF000000) >> 24) / 255.0f;
					float r = ((val & 0x00FF0000) >> 16) / 255.0f;
					float g = ((val & 0x0000FF00) >> 8) / 255.0f;
					float b = (val & 0x000000FF) / 255.0f;
					Color c = new Color (r, g, b, a);
					(widget as UILabel).gradientBottom = c;
				}

			}
		}
	}

	public virtual string effectColorStr {
		set {
			if (_effectColorStr == value) {
				return;
			}
			_effectColorStr = value;
			if (widget != null) {

				// Null or empty gives a black effect colour; otherwise the string is parsed as
				// ARGB, as in gradientTop.
				if (_effectColorStr == null || _effectColorStr.Length == 0) {
					(widget as UILabel).effectColor = Color.black;
				} else {


					uint val = System.UInt32.Parse (_effectColorStr);
					float a = ((val & 0xFF000000) >> 24) / 255.0f;
					float r = ((val & 0x00FF0000) >> 16) / 255.0f;
					float g = ((val & 0x0000FF00) >> 8) / 255.0f;
					float b = (val & 0x000000FF) / 255.0f;
					Color c = new Color (r, g, b, a);
					
					(widget as UILabel).effectColor = c;
				}

			}
		}
	}




	public void setEffectDistance (float vx, float vy)
	{
		_effectDistanceX = vx;
		_effectDistanceY = vy;
		// The values are also stored, so later updateState calls reapply them.
		if (widget != null) {
			(widget as UILabel).effectDistance = new Vector2(vx, vy);
		}
	}
}
