/*
 * Builds a button from an AtlasImage background and a TextField label on the same content object;
 * the background takes clicks and the label sits one depth above it. setStyle looks up a skin in
 * Style and puts the skin's first sprite name on the background as the normal sprite and its
 * second as the pressed sprite, both from the iconantlas1 atlas. setDisableTime greys the button
 * out and shows a countdown in the label until the time is up, driven by a FrameTimerManager
 * callback. The pool hooks restore defaults on return and reapply the style and enabled state when
 * the button is taken out.
 */
using UnityEngine;
using System;
using LuaInterface;

	public class Button:UIComponent
	{
		private TextField textField;
		private AtlasImage bg;
	
		private int _style = 1;  //皮肤
		private float startDisTime;//按钮开始时间
		private float disLen; //按钮禁用时间	
		private bool _btnEnable=true;
		private string _label = "";  //当标签为“”时将不显示
		private int _fontSize=20;
		public Button(GameObject go):base(go){
			buildShowItem();
		}

		public override string name {
			get{
				return base.name;
			} 
			set {
				bg.name = value;
				base.name = value;
			}
		}

		[NoToLuaAttribute]
		public override void  setParent (Transform p){
			base.setParent (p);
			bg.updateParent ();
			textField.updateParent ();
		}

		[NoToLuaAttribute]
		public override  Type  getPoolType(){
			return typeof(Button);
		}

		protected override void buildShowItem () {
			base.buildShowItem ();
			
			mainContent.name = "Button";

			// The child parts are kept out of the pool, so they live and are reused with this
			// button.
			bg = new AtlasImage (content);
			bg.setIsPool(false);
			bg.dispathUIClickEvent = false;
			textField = new TextField(content);
			textField.setIsPool (false );
			textField.pivot = UIWidget.Pivot.Center;
			textField.overflowMethod = UILabel.Overflow.ResizeFreely;
			textField.dispathUIClickEvent = false;
			bg.SetDimensions(_w, _h);
			textField.SetDimensions(_w, _h);

			textField.text = _label;
			textField.fontSize = 22;

			setDepth (_depth);
			setStyle ( _style );
		}
		private void onBtnClick(GameObject go){
		}

		/// <summary>
		/// 获取文本类
		/// </summary>
		/// <value>The txt.</value>
		public TextField txt
		{
			get{
				return textField;
			}
		}

		public int fontSize{
			set{
				_fontSize=value;
				if(textField!=null)
				{
					textField.fontSize=  value;
				}
			}
		}
		
		public override void setGray(bool show){
			base.setGray (show);
			bg.setGray (show);
			textField.setGray (show);		
		}

		private void updateBgState(){
			StyleStruct ss = Style.getInstance ().getStyleSkin(_style);
			bg.setAltas ("iconantlas1", ss.spriteNames [0]);
			bg.clickSprite = ss.spriteNames[1];
			bg.setSacle (1,1,1);
		}
		
		public override void SetDimensions(int w, int h)
		{
			base.SetDimensions (w, h);
			bg.SetDimensions ( _w, _h);
			textField.SetDimensions (_w, _h);
		}

		public void setBtnEnable(bool val) {
			// Returning on an unchanged state stops the countdown timer, which calls this on every
			// tick, from greying the button again each time.
			if (_btnEnable == val) {
				return;
			}

			_btnEnable = val;
			bg.mouseEnable = val;
			bg.setGray(!val);
			bg.setSacle(1,1);

			textField.setGray(!val);
		}

		
		/// <summary>
		///按钮标签 
		/// </summary>
		/// <value>The label.</value>
		public string  label{
			set{
				_label=value;
				if(textField!=null) {
					textField.text=value;
				}
			}
		}

		/// <summary>
		/// 设置按钮皮肤
		/// </summary>
		/// <param name="val">Value.</param>
		public void setStyle(int val){
			_style = val;
			updateBgState ();
		}



		/// <summary>
		/// 设置禁用时间
		/// </summary>
		/// <param name="t">Time.秒为单位</param>
		public void  setDisableTime(float t){
			startDisTime = Time.realtimeSinceStartup ;
			disLen = t;
			textField.overflowMethod = UILabel.Overflow.ResizeFreely;
			// The timer repeats every 0.1 seconds until onDisTimer removes it. The direct call
			// shows the countdown at once instead of after the first tick.
			FrameTimerManager.getInstance ().add ("btn_dis", 0.1f, onDisTimer, -1, null, 10);

			onDisTimer ();

		}

		/// <summary>
		/// Example: with t = 5 and 1.3 seconds elapsed, time is 3.7, so the label reads the label
		/// text followed by "(3s)". Once time reaches 0 or less, the button is enabled, the timer
		/// callback removed and the plain label restored.
		/// </summary>
		private void onDisTimer(float d=0){
			float timeStamp = Time.realtimeSinceStartup - startDisTime ;
			float time  = disLen - timeStamp ;
			if ( time > 0) {
				setBtnEnable ( false);
				string str = LanUtil.StringProfile(new string[]{_label,"(",Math.Floor(time).ToString(),"s)"});
				if(textField!=null){
					textField.text =str;
				}

			} else {
				setBtnEnable ( true);
				FrameTimerManager.getInstance ().removeCallback (  onDisTimer);
				if(textField!=null){
					textField.text =_label;
				}
			}
		}

		/// <summary>
		/// Reports the background's size once the background exists; before that, the stored _w.
		/// </summary>
		public override int width{ 
			get {
				if(bg==null){
					return _w;
				}
				return bg.width;
			}
		}

		public override int height{
			get{
				if(bg==null){ 
					return _h;
				}
				return bg.height;
			}
		}

		public override void setDepth(int value){
			base.setDepth (value);
			if (bg != null) {
				bg.setDepth (value);
			}
			if (textField != null) {
				// The label is one depth above the background so the text draws on top.
				textField.setDepth(value+1);
			}
		}

		[NoToLuaAttribute]
		public override void doWhenReturnPool(){
			base.doWhenReturnPool();
			if (mainContent != null) {
				mainContent.name = "AtlasImage";
			}
			FrameTimerManager.getInstance ().removeCallback(onDisTimer); 
			setBtnEnable(true);
			textField.setLocation (0, 0,0);
			textField.fontSize = 22;
			textField.color = new Color(0.45490196f, 0.17254902f, 0f);
			textField.spacingX = 0;
			textField.spacingY = 0;
			label = "";
			_style = 1;
			SetDimensions(120, 40);

			bg.clearListener ();
		}

		/// <summary>
		/// On reuse, the skin is reloaded for the current _style and input is enabled again.
		/// </summary>
		public override void doWhenGetOutPool(){
			base.doWhenGetOutPool ();
			setStyle (_style);
			setBtnEnable(true);
		}

		/// <summary>
		/// Click handlers go to the background, the part that takes input.
		/// </summary>
		[NoToLuaAttribute]
		public void addClickFuntion(UIEventListener.VoidDelegate value){
			bg.addClickFuntion (value);
		}

		[NoToLuaAttribute]
		public void removeClickFuntion(UIEventListener.VoidDelegate value){
			bg.removeClickFuntion (value);
		}

		public void addClickFuntion(LuaTable table,LuaFunction fun){
			bg.addClickFuntion (table,fun);
		}

		public void removeClickFuntion(LuaTable table,LuaFunction fun){
			bg.removeClickFuntion (table,fun);
		}

		public override Color color{
			set{ 
				base.color = value;				
				textField.color = value;
				bg.color = value;

			}
		}

		[NoToLuaAttribute]
		public override void callUIItemClick(){
			bg.callUIItemClick ();
		}


	}
