/*
 * A check box made of an AtlasImage box at x -23 and a left-aligned TextField label at x 3;
 * clicking either one toggles the checked state. The seleted setter picks the style's first sprite
 * for unchecked and its second for checked, and resizes the box to that sprite. Each toggle
 * informs one C# callback and one Lua callback, if they are set. Click handlers are added in
 * doWhenGetOutPool, which buildShowItem also calls, and listeners are cleared in doWhenReturnPool.
 */
using System;
using UnityEngine;
using LuaInterface;

	public class CheckBox:UIComponent
	{
		private TextField textField;
		private AtlasImage box;

		private CheckBoxChange _changeFun;
		public const int CHECKBOX_STYLE1 = 0;
		private LuaTable _changeTable;
		private LuaFunction _changeLuaFun;
		
		private int _style =2; //皮肤

		private string _label="";  //当标签为“”时将不显示
		private bool _seleted = false;

		public CheckBox(GameObject go):base(go){

			buildShowItem();
		
		}

		public override void setGray(bool show){
			base.setGray (show);
			box.setGray (show);
			textField.setGray (show);		
		}
		
		public void setBoxEnable(bool val){
			box.mouseEnable = val;
			textField.mouseEnable=val;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="changeFun">Change fun.选中时回调，带一个boolean参数</param>
		[NoToLuaAttribute]
		public void addBoxChange(CheckBoxChange changeFun){
			// Replaces any earlier C# callback; only one is kept.
			_changeFun=changeFun;
		}

		/// <summary>
		/// Replaces the Lua pair. Both the table and the function must be non-null for it to be
		/// called.
		/// </summary>
		public void addBoxChange(LuaTable table,LuaFunction fun){
			_changeTable=table;
			_changeLuaFun = fun;
	
		}

		public override  void SetDimensions(int w, int h)
		{
			base.SetDimensions (w, h);
			if (textField != null) {
				textField.SetDimensions (_w, _h);
			}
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

		protected override void buildShowItem () {
			base.buildShowItem();
			
			content.name = "CheckBox";
			
			box = new  AtlasImage(content);
			box.dispathUIClickEvent = false;

			box.setIsPool(false);
			box.setLocation(-23, 0, 0);
			textField = new TextField(content);
			textField.dispathUIClickEvent = false ;
			textField.setIsPool (false);
			textField.pivot = UIWidget.Pivot.Left;
			textField.SetDimensions(_w, _h);
			textField.setLocation(3, 0, 0);
			textField.fontSize = 22;
			textField.clickScale = false;

			setDepth(_depth);
			setStyle(_style);

			 // Wires the click handlers and shows the unchecked box for a new instance, as happens
			 // when one leaves the pool.
			 doWhenGetOutPool ();
		}
		
		
		public void setStyle(int val){
			_style = val;
			// Assigning the current state again reloads the box sprite from the new style.
			seleted = _seleted;
		}
		
		
		public bool seleted {
			get { return _seleted; }
			set { 
				_seleted = value; 
				StyleStruct ss;
				// Either branch ends with the box at the sprite's own size: resetSize uses the
				// held resource, or zeroes the size so the load callback sizes it pixel-perfect.
				if(_seleted){					
					ss= Style.getInstance().getStyleSkin(_style);
					box.setAltas(ss.uiatlas,ss.spriteNames[1]);
					box.resetSize();
				}else {
					ss= Style.getInstance().getStyleSkin(_style);
					box.setAltas(ss.uiatlas,ss.spriteNames[0]);
					box.resetSize();
				}



			} }
		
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


		public override void setDepth(int value){
			base.setDepth (value);
			if (box != null) {
				box.setDepth (value);
			}
			if (textField != null) {
				textField.setDepth(value);
			}
		}

		[NoToLuaAttribute]
		public override void  doWhenReturnPool(){
			base.doWhenReturnPool();
			content.name = "CheckBox";
			label = "";
			_changeFun = null;
			_changeTable = null;
			_changeLuaFun = null;
			SetDimensions(120, 40);
			box.mouseEnable=true;
			textField.mouseEnable=true;
			textField.fontSize = 22;
			// Listeners are cleared here; doWhenGetOutPool adds onBoxClick back on reuse.
			box.clearListener ();
			_style = 2;
			textField.clearListener ();
			textField.spacingX = 0;
			textField.spacingY = 0;

			textField.clickScale = false;


		}

		[NoToLuaAttribute]
		public override void doWhenGetOutPool(){
			base.doWhenGetOutPool ();
			box.addClickFuntion (onBoxClick);
			textField.addClickFuntion (onBoxClick);

			// Tells NGUI that the parent and the widget data have changed so both parts refresh
			// under their current parent.
			box.uiwidget.ParentHasChanged();
			textField.uiwidget.ParentHasChanged();

			box.uiwidget.MarkAsChanged();
			textField.uiwidget.MarkAsChanged();
			textField.clickScale = false;
			seleted = false;
		}

		[NoToLuaAttribute]
		public override  void callUIItemClick(){
			// Simulates a click with no source object, which onBoxClick does not use.
			onBoxClick (null);
		}

		private void onBoxClick(GameObject go){
			// The state flips before the callbacks run, so they receive the new value.
			seleted = !_seleted;
			if(_changeFun!=null){
				_changeFun(_seleted);	
			}
			if(_changeTable!=null  &&  _changeLuaFun !=null ){
				_changeLuaFun.Call<LuaTable,bool>(_changeTable,_seleted);
			}
		}

		[NoToLuaAttribute]
		public override void  setParent (Transform p){
			base.setParent (p);
			box.updateParent ();
			textField.updateParent ();
		}

		[NoToLuaAttribute]
		public override  Type  getPoolType(){
			return typeof(CheckBox);
		}

		public override Color color{
			set{ 
				base.color = value;				
								
				textField.color = value;
				box.color = value;
			}
		}
	}
