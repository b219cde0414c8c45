/*
 * A single tab button for ButtonList: an atlas background that takes clicks, a text label, and a
 * red-dot image that can be shown or hidden. The selected setter swaps the background between the
 * select and unselect sprites and changes the text colour. On the left side it also mirrors the
 * background horizontally.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

	public class TabItem:DisplayObject
	{

		private UIEventListener.VoidDelegate _onClick;
		private string _name;
		private AtlasImage bg;
		private TextField txt;
		private int _index;
		private bool _selected;
		private int _side;
		private string _selectSprite = "qieye_04";
		private string _unselectSprite = "qieye_03";

		private int _w = 0;
		private int _h = 0;
		private bool isEffect = true;
		
		private List<string> _selectSpriteList = new List<string> { "qieye_04", "Button2_pressImage"};
		private List<string> _unselectSpriteList = new List<string> { "qieye_03", "Button2_defaultImage"};
		private AtlasImage redDotIcon;

		public TabItem(GameObject go,string name,UIEventListener.VoidDelegate onClick,int side,int w = 0,int h = 0,int type = 0,bool isEffect = true):base(go)
		{
			_name = name;
			_onClick = onClick;
			_side = side;
			_w = w;
			_h = h;
			// type picks from the two-entry lists, so only 0 or 1 work; any other value throws
			// ArgumentOutOfRangeException.
			_selectSprite = _selectSpriteList[type];
			_unselectSprite = _unselectSpriteList[type];
			this.isEffect = isEffect;
			buildShowItem ();
		}

		public int index {
			get{
				return _index;
			}
			set {
				// The background object's name holds the index, which ButtonList's click handler
				// parses.
				bg.mainContent.name = value+"";
				_index = value;
			}
		}

		public void setDepth(int d)
		{
			// Stacks the background, text and red dot at depths d, d+1 and d+2.
			txt.depth = d+1;
			bg.depth = d;
			redDotIcon.depth = d+2;
		}

		public bool selected {
			get {
				return _selected;
			}
			set {
				_selected = value;
				if(value){
					bg.setAltas("iconantlas1", _selectSprite);
					txt.color = FontConfig.Brown_Text;
				}else {
					bg.setAltas("iconantlas1", _unselectSprite);
					txt.color = FontConfig.Brown_Text2;
				}

				// The mirror is reapplied on every change, with scale x of -1 for the left side.
				if(_side == ButtonList.LEFT_SIDE) {
					bg.setSacle (-1,1,1);
				} else {
					bg.setSacle (1,1,1);
				}
			}
		}



		public  string selectSprite {
			set {
				_selectSprite = value;
			}
		}
		public  string unselectSprite {
			set {
				_unselectSprite = value;
			}
		}

		public void isRedDot(bool bl = true){
			redDotIcon.setEnable (bl);
		}

		protected override void buildShowItem () {
			base.buildShowItem ();
			bg = UICreate.createUIAtlasImage (content, "iconantlas1", "qieye_03", 25, 0, 0, 0);
			bg.type = UIBasicSprite.Type.Sliced;
			bg.SetDimensions (111,71);
			bg.addClickFuntion (_onClick);
			// A custom size replaces the 111 by 71 default only when both w and h are non-zero.
			if (_w != 0 && _h != 0) {
				bg.SetDimensions (_w,_h);
			}

			// The red dot is placed from the background size: for 111 by 71, x = 37 - 55 = -18 and
			// y = -5 + 35 = 30.
			redDotIcon = UICreate.createUIAtlasImage (content, "iconantlas1", "s2" ,37-bg.width/2,-5+bg.height/2, 0,0);
			redDotIcon.depth = 5;
			isRedDot (false);
			if (isEffect) {
				txt = UICreate.createLabel (content, "",0 , 0, 100,30 ,22);
			} else {
				txt = UICreate.createLabel (content, "",0, 0, 100, 30, 22);
			}
			txt.pivot = UIWidget.Pivot.Center ;
			txt.text = _name;

			if(_side == ButtonList.LEFT_SIDE) {
				bg.setSacle (-1,1,1);
			}
			txt.setLocation(24,0,0);
		}
		
		public  void setText( String  name){
			txt.text = name;
		
		}
	}
