/*
 * A horizontal bar with a background image, a left-pivoted fill image, a centred text label and an
 * optional draggable slider handle. setValue sizes the fill from value divided by maxValue, moves
 * the handle, formats the text and fires the sliding callbacks (C# delegates first, then Lua
 * functions). While the handle is dragged, a frame timer maps the mouse x to a value through
 * setValue. Releasing the mouse stops the timer and passes the last value to the slide-end
 * callbacks. Returning the bar to the pool resets the child transforms, clears the atlases,
 * disposes the handle and drops all listeners.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class ProgressBar:UIComponent
{

	/// <summary>
	/// 文本
	/// </summary>
	private TextField numTxt;
	/// <summary>
	/// 背景图片
	/// </summary>
	private AtlasImage proBg;
	/// <summary>
	/// Fill image; its left pivot makes width changes grow it rightward from the left edge set in
	/// SetDimensions.
	/// </summary>
	private AtlasImage proBar;

	/// <summary>
	/// 进度bar宽高偏移量
	/// </summary>
	private int _barOffsetWidth = 4;
	/// <summary>
	/// The fill is this many pixels narrower and shorter than the background; the width offset also
	/// shortens the track the handle can travel.
	/// </summary>
	private int _barOffsetHeight = 4;

	/// <summary>
	/// 滑动条选中背景集
	/// </summary>
	private AtlasImage slider;

	/// <summary>
	/// Last requested sprites; setBarAtlas and setBarBgAtlas store them here and apply them at once
	/// if the images exist.
	/// </summary>
	private string _bgAtlas;
	private string _bgSpriteName;
	private string _barAtlas;
	private string _barSpriteName;
	/// <summary>
	/// Template passed to LanUtil.formateStr with the value on every setValue; while null, the
	/// label text is not touched.
	/// </summary>
	private string _text;

	/// <summary>
	/// 滑动滑动进度条
	/// </summary>
	protected List<ProcessDelegate> slidingCFuns;
	/// <summary>
	/// Lua listeners are table/function pairs; the table is passed as the first argument to Call.
	/// </summary>
	protected List<LuaCallBack> slidingLuaFuns;
	/// <summary>
	/// 触发完滑动进度条时执行
	/// </summary>
	protected List<ProcessDelegate> slideEndCFuns;
	protected List<LuaCallBack> slideEndLuaFuns;

	/// <summary>
	/// 进度条最大值
	/// </summary>
	private int _maxValue = 100;

	/// <summary>
	/// 是否滑动状态
	/// </summary>
	private bool isSliding = false;

	/// <summary>
	/// 开始滑动时 滑动件的位置
	/// </summary>
	private float startSliderPos = 0;

	/// <summary>
	/// 开始拉动的鼠标位置
	/// </summary>
	private float startMousePos = 0;

	/// <summary>
	/// 进度条值
	/// </summary>
	private int _value = 0;

	public ProgressBar(GameObject go):base(go)
	{

		buildShowItem ();
		slidingCFuns = new List<ProcessDelegate>();
		slidingLuaFuns = new List<LuaCallBack>();
		slideEndCFuns = new List<ProcessDelegate>();
		slideEndLuaFuns = new List<LuaCallBack>();
	}

	[NoToLuaAttribute]
	public override void setParent (Transform p)
	{
		base.setParent (p);
		// Children refresh their parent link after the base moves this bar; the handle only if it
		// was created.
		this.numTxt.updateParent ();
		this.proBg.updateParent ();
		this.proBar.updateParent ();
		if (slider != null) slider.updateParent ();
	}

	[NoToLuaAttribute]
	public override Type getPoolType ()
	{
		return typeof(ProgressBar);
	}

	protected override void buildShowItem ()
	{
		base.buildShowItem ();
		mainContent.name = "ProgressBar";
		//  添加背景
		proBg = new AtlasImage (content);
		proBg.setIsPool (false);
		proBg.setAltas (_bgAtlas, _bgSpriteName);
		//  添加进度节
		proBar = new AtlasImage (content);
		proBar.setIsPool (false);
		proBar.pivot = UIWidget.Pivot.Left;
		proBar.setAltas (_barAtlas, _barSpriteName);
		//  添加文本
		numTxt = new TextField (content);
		numTxt.setIsPool (false);
		numTxt.pivot = UIWidget.Pivot.Center;
	}

	override public void setDepth (int value)
	{
		// Layering: background at the given depth, fill +1, text +2, handle +3, so the text draws
		// over the fill and the handle over all of them.
		base.setDepth (value);
		proBg.setDepth (value);
		proBar.setDepth (value + 1);
		numTxt.setDepth (value + 2);
		if (slider != null) {
			slider.setDepth (value + 3);
		}
	}

	/// <summary>
	/// 进度条中间显示的文字
	/// </summary>
	/// <value>The text field.</value>
	public TextField txt {
		get { 
			return numTxt;
		}
	}
	/// <summary>
	/// 设置进度条进度bar图片
	/// </summary>
	/// <param name="atlas">Atlas.</param>
	/// <param name="spiteName">Spite name.</param>
	public void setBarAtlas (string atlas, string spiteName)
	{
		_barAtlas = atlas;
		_barSpriteName = spiteName;
		if (proBar != null) {
			proBar.setAltas (_barAtlas, _barSpriteName);
		}
	}
	/// <summary>
	/// 设置进度条中间文本
	/// </summary>
	/// <param name="val">Value.</param>
	public void setText (string val)
	{
		_text = val;

		// Null or empty text hides the label, but the value is still stored, so a non-null empty
		// template is still formatted in setValue.
		if (val == null || val.Length == 0) {
			numTxt.setEnable (false);
		} else {
			numTxt.setEnable (true);
		}
	}
	/// <summary>
	/// 设置进度条背景图片
	/// </summary>
	/// <param name="atlas">Atlas.</param>
	/// <param name="spiteName">Spite name.</param>
	public void setBarBgAtlas (string atlas, string spiteName)
	{
		_bgAtlas = atlas;
		_bgSpriteName = spiteName;
		if (proBg != null) {
			proBg.setAltas (_bgAtlas, _bgSpriteName);
		}
	}


	/// <summary>
	/// 设置进度条的偏移值
	/// </summary>
	public void setBarOffset(int offsetWidth,int offsetHeight){
		_barOffsetWidth = offsetWidth;
		_barOffsetHeight = offsetHeight;
		// Reapplies the current size so the new offsets take effect immediately.
		SetDimensions(_w,_h);
	}

	/// <summary>
	/// 设置 显示文字的偏移值
	/// </summary>
	public void setNumTxtOffset(float offsetWidth,float offsetHeight){
		if (numTxt != null) {
			numTxt.setLocation(offsetWidth,offsetHeight,0);
		}
	}



	/// <summary>
	/// 设置进度条显示文字的宽度和高度
	/// </summary>
	public void setNumTxtSize(int w,int h){
		if (numTxt != null) {
			numTxt.SetDimensions(w,h);
		}
	}

	/// <summary>
	/// 设置进度条的位置
	/// </summary>
	public void setBarPosOffset(float offsetWidth,float offsetHeight){
		if (proBar != null) {
			proBar.setLocation(offsetWidth,offsetHeight,0);
		}
	}


	public override void SetDimensions (int w, int h)
	{
		base.SetDimensions (w, h);
		this.proBg.SetDimensions (w, h);
		// For w=200 and width offset 4, the fill is 196 wide and its left pivot sits at -98, so at
		// full width it spans -98..98 around the centre.
		this.proBar.SetDimensions (w-_barOffsetWidth, h-_barOffsetHeight);
		this.proBar.setLocation (-(w-_barOffsetWidth)/2, 0);
	}

	[NoToLuaAttribute]
	public override void doWhenReturnPool ()
	{
		base.doWhenReturnPool ();
		// Reset the child transforms and the text spacing so a reused bar starts from the identity
		// transform.
		this.numTxt.mainContent.transform.localPosition = Vector3.zero;
		this.numTxt.mainContent.transform.localRotation = Direction2D.ZERO;
		this.numTxt.mainContent.transform.localScale = Vector3.one;
		this.numTxt.spacingX = 0;
		this.numTxt.spacingY = 0;

		proBg.mainContent.transform.localPosition = Vector3.zero;
		proBg.mainContent.transform.localRotation = Direction2D.ZERO;
		proBg.mainContent.transform.localScale = Vector3.one;
		proBar.mainContent.transform.localPosition = Vector3.zero;
		proBar.mainContent.transform.localRotation = Direction2D.ZERO;
		proBar.mainContent.transform.localScale = Vector3.one;

		proBg.clearAtlas ();
		proBar.clearAtlas ();

		// The handle is disposed rather than reset; the next createSlider builds a new one.
		if (slider != null) {
			slider.setEnable(false);
			slider.clearListener();
			slider.dispose();
			slider = null;
		}

		// Stop any running drag timer before the listeners are cleared, so onSliding does not keep
		// firing on a pooled bar.
		stopSliding ();
		clearListener ();
	}

	/// <summary>
	/// 创建一个可拖动滑动件
	/// </summary>
	public void createSlider (string atlas, string spiteName)
	{
		// An existing handle is reused, and only its sprite and depth change.
		if (slider == null) {
			slider = UICreate.createUIAtlasImage (content);
		}

		slider.setAltas (atlas, spiteName);
		slider.setDepth (_depth+3);

		slider.addMouseUpFuntion (onSliderMouseUp);
		slider.addClickFuntion (onSliderMouseDown);
	}

	/// <summary>
	/// 当鼠标松开时 把数值抛给注册函数
	/// </summary>
	private void onSliderMouseUp (GameObject go)
	{
		// Stop the timer first, then pass the final _value to the slide-end listeners.
		stopSliding ();
		exeSlideEndFun(_value);
	}

	/// <summary>
	/// 当鼠标按下时
	/// </summary>
	private void onSliderMouseDown (GameObject go)
	{
		startSliding ();
	}


	private void startSliding ()
	{
		// The guard keeps a second press from registering a second timer.
		if (!isSliding) {
			isSliding = true;
			// Record the handle x and the mouse x, both in this bar's local space; onSliding moves
			// the handle by the mouse travel measured from these.
			startSliderPos = slider.mainContent.transform.localPosition.x;
			Vector3 s = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 0);
			Vector3 v = UICamera.mainCamera.ScreenToWorldPoint (s);
			Vector3 o = mainContent.transform.InverseTransformPoint(v);
			startMousePos = o.x;
			// onSliding is driven by FrameTimerManager until stopSliding removes it.
			FrameTimerManager.getInstance().add("slider",0.001f,onSliding,-1,null,10);
		}
	}


	private void stopSliding ()
	{
		if (isSliding) {
			isSliding = false;
			FrameTimerManager.getInstance().removeCallback(onSliding);
		}
	}

	private void onSliding (float time = 0)
	{

		Vector3 s = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 0);
		Vector3 v = UICamera.mainCamera.ScreenToWorldPoint (s);
		Vector3 o = mainContent.transform.InverseTransformPoint(v);

		// New handle x is the starting handle x plus the mouse travel since the press.
		float xOffset = startSliderPos + o.x - startMousePos;


		int barWidthAdd = _w - _barOffsetWidth;
		// mixVal is half the track, so clamping to ±mixVal keeps the handle on the fill's range.
		float mixVal = barWidthAdd / 2f;
		xOffset = xOffset < -mixVal ? -mixVal : xOffset;
		xOffset = xOffset > mixVal ? mixVal : xOffset; 

		// With a 196-pixel track (mixVal 98) and maxValue 100: xOffset -98 gives 0, 0 gives
		// (98*100)/196 = 50, and 98 gives 100; the position is truncated to int before scaling.
		int newVal = (((int)(xOffset+mixVal))*_maxValue) / barWidthAdd;
		// Runs every tick, so the sliding callbacks fire even when the value has not changed.
		setValue (newVal);


		
	}



	private void exeSlidingFun (float val)
	{
		int i = 0;

		
		// The int value reaches the listeners as a float; C# delegates run before Lua functions.
		for (i =0;i<slidingCFuns.Count;i++) {
			slidingCFuns[i](val);
		}

		
		for (i =0;i<slidingLuaFuns.Count;i++) {
			slidingLuaFuns[i].fun.Call(slidingLuaFuns[i].table, val);
		}
	

	}



	[NoToLuaAttribute]
	public void addSlidingFun (ProcessDelegate fun)
	{
		// A delegate already in the list is not added again; the match uses delegate equality
		// through IndexOf.
		if (slidingCFuns.IndexOf (fun) == -1) {
			slidingCFuns.Add (fun);
		}
	}


	[NoToLuaAttribute]
	public void removeSlidingFun (ProcessDelegate value)
	{
		int idx = slidingCFuns.IndexOf (value);
		if (idx == -1) {
			return;
		}
		
		slidingCFuns.RemoveAt (idx);
	}

	public void addSlidingFun (LuaTable table, LuaFunction fun)
	{
		for (int i =0;i<slidingLuaFuns.Count;i++) {
			// A Lua listener is a duplicate when both its table and its function compare equal.
			if (slidingLuaFuns[i].table == table && slidingLuaFuns[i].fun == fun) {
				return;
			}
		}

		LuaCallBack val = new LuaCallBack ();
		val.table = table;
		val.fun = fun;

		slidingLuaFuns.Add (val);
	}

	public void removeSlidingFun (LuaTable table, LuaFunction fun)
	{
		for (int i =0;i<slidingLuaFuns.Count;i++) {
			if (slidingLuaFuns[i].table == table && slidingLuaFuns[i].fun == fun) {
				// Only the first match is removed; breaking out also avoids skipping an entry
				// after the index shifts.
				slidingLuaFuns.RemoveAt(i);
				break;
			}
		}
	}



	private void exeSlideEndFun (float val)
	{
		int i = 0;

	
		for (i =0;i<slideEndCFuns.Count;i++) {
			slideEndCFuns[i](val);
		}

		
		for (i =0;i<slideEndLuaFuns.Count;i++) {
			slideEndLuaFuns[i].fun.Call(slideEndLuaFuns[i].table, val);
		}
		
	

	}

	[NoToLuaAttribute]
	public void addSlideEndFun (ProcessDelegate fun)
	{
		if (slideEndCFuns.IndexOf (fun) == -1) {
			slideEndCFuns.Add (fun);
		}
	}

	[NoToLuaAttribute]
	public void removeSlideEndFun (ProcessDelegate value)
	{
		int idx = slideEndCFuns.IndexOf (value);
		if (idx == -1) {
			return;
		}
		
		slideEndCFuns.RemoveAt (idx);
	}

	public void addSlideEndFun (LuaTable table, LuaFunction fun)
	{
		for (int i =0;i<slideEndLuaFuns.Count;i++) {
			if (slideEndLuaFuns[i].table == table && slideEndLuaFuns[i].fun == fun) {
				return;
			}
		}
		
		LuaCallBack val = new LuaCallBack ();
		val.table = table;
		val.fun = fun;
		
		slideEndLuaFuns.Add (val);
	}
	
	public void removeSlideEndFun (LuaTable table, LuaFunction fun)
	{
		for (int i =0;i<slideEndLuaFuns.Count;i++) {
			if (slideEndLuaFuns[i].table == table && slideEndLuaFuns[i].fun == fun) {
				slideEndLuaFuns.RemoveAt(i);
				break;
			}
		}
	}

	/// <summary>
	/// 设置最大值
	/// </summary>
	public void setMaxValue (int maxValue)
	{
		// The fill is not rescaled here; the new maximum applies on the next setValue or drag.
		_maxValue = maxValue;
	}



	/// <summary>
	/// 设定进度条的百分比
	/// </summary>
	public void setPercent (float val)
	{
		// Takes a fraction of the track: 0.5 on a 196 track gives 98. The result is clamped to the
		// track width and to a 5-pixel minimum. _value, the text and the callbacks are left
		// unchanged.
		int barWidthAdd = _w - _barOffsetWidth;
		int newWidth = (int)((1f * val * barWidthAdd));
		newWidth = Math.Min(barWidthAdd,newWidth);
		newWidth = Math.Max(5,newWidth);
		
		
		proBar.SetDimensions (newWidth, _h - _barOffsetHeight);
		
		if (slider != null) {
			// Puts the handle at the fill's right end: with width 98 on a 196 track, x = 98 - 98 =
			// 0, the centre.
			slider.setLocation (newWidth -barWidthAdd/2, slider.mainContent.transform.localPosition.y);
		}
	}

	/// <summary>
	/// 设定进度条值
	/// </summary>
	public void setValue (int val)
	{
		_value = val;
		int barWidthAdd = _w - _barOffsetWidth;
		// Value 30, maxValue 100, track 196 gives 58.8, truncated to 58 and then clamped to
		// 5..196.
		int newWidth = (int)((1f * val * barWidthAdd / _maxValue));
		newWidth = Math.Min(barWidthAdd,newWidth);
		newWidth = Math.Max(5,newWidth);


		proBar.SetDimensions (newWidth, _h - _barOffsetHeight);

		if (slider != null) {
			slider.setLocation (newWidth -barWidthAdd/2, slider.mainContent.transform.localPosition.y);
		}
		if (_text != null) {
			// The label shows the raw value formatted into the template, not a percentage.
			numTxt.text = LanUtil.formateStr(_text,val.ToString());
		}
		// Programmatic sets also notify the sliding listeners, not only drags.
		exeSlidingFun (_value);
		
	}


	public override Color color {
		set {
			base.color = value;
			// Colour goes to the label, background and fill; the handle keeps its own colour.
			this.numTxt.color = value;
			this.proBg.color = value;
			this.proBar.color = value;
		}
	}

	private void clearListener ()
	{
		this.slidingCFuns.Clear ();
		while (this.slidingLuaFuns .Count > 0) {
			// Each Lua entry's table is disposed as it is removed; C# delegates are simply
			// dropped.
			this.slidingLuaFuns [0].table.Dispose ();
			this.slidingLuaFuns .RemoveAt (0);
		}

		this.slideEndCFuns.Clear ();
		while (this.slideEndLuaFuns .Count > 0) {
			this.slideEndLuaFuns [0].table.Dispose ();
			this.slideEndLuaFuns.RemoveAt (0);
		}
	}

}
