/*
 * Lays out a vertical list of TabItem buttons, one for each name, and keeps one of them selected.
 * Each item's background object is named after its index. A click handler reads that index back
 * from the clicked object's name and passes it to setSelected, which updates every item and then
 * reports the index to the onListClick callback.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Collections;


	/// <summary>
	/// 列表按钮类
	/// </summary>
	/// 
	public class ButtonList:DisplayObject
	{
		private ArrayList pageArr;

		private List<string> btnNames;
		public const int LEFT_SIDE = 1;
		public const int RIGHT_SIDE = 2;
		/// <summary>
		/// 选中回调事件
		/// </summary>
		/// <param name="index">Index.列表序号</param>
		public delegate void onBtnListClick(int index);

		private onBtnListClick  _onListClick;
		
		private int side;
		public int distance = 80 ;
		public  int  btnW = 0;
		public int btnH = 0;
		public int spriteType = 0;
		public bool isEffect = true;


	

		/// <summary>
		/// Only stores the sprite name on each item; it shows the next time that item's selected
		/// state is set.
		/// </summary>
		public string selectSprite{
			set{
				foreach(TabItem item in  pageArr)
				{
					item.selectSprite = value;
				}
			}
		}

		public string unselectSprite{
			set{
				foreach(TabItem item in  pageArr)
				{
					item.unselectSprite = value;
				}
			}
		}
		

		/// <summary>
		/// 回调式按钮列表
		/// </summary>
		public ButtonList(GameObject go,List<string> btnNames,int side = LEFT_SIDE,int distance=80,int btnW=0,int btnH=0,int spriteType=0,bool isEffect = true):base (go){
			pageArr = new ArrayList ();
			this.side = side;
			this.btnNames = btnNames;
			this.distance = distance;
			this.btnW = btnW;
			this.btnH = btnH;
			this.spriteType = spriteType;
			this.isEffect = isEffect;

			buildShowItem ();
		}

		public onBtnListClick onListClick {
			set{
				_onListClick=value;
			}
		}

		/// <summary>
		/// 设置每个父按钮的显示序列
		/// </summary>
		/// <param name="index">Index.位置序号</param>
		/// <param name="name">Name.按钮名字</param>
		public void setListName(int index,string name){
			TabItem obj = pageArr [index] as TabItem;
			obj.setText (name);
			
		}
		/// <summary>
		/// 创建显示内容(子类可覆盖此内容)
		/// </summary>
		protected override void buildShowItem(){
			base.buildShowItem ();
			// Items step down by distance: with distance 80, the third item (i = 2) sits at y =
			// -160.
			for (int i=0; i<btnNames.Count; i++) {
					TabItem tabItem = new TabItem(content, btnNames [i], onClick, side,btnW,btnH,spriteType, isEffect);
					tabItem.index = i;
					tabItem.setLocation (0, - i * distance);
					pageArr.Add (tabItem);
			}
		}

		/// <summary>
		/// 设置当前显示的序号
		/// </summary>
		public void setSelected(int index){
			// Every item is set, so an index outside the list deselects all items, and the
			// callback still receives that index.
			for (int i=0; i<pageArr.Count; i++) {
				TabItem tabItem = (TabItem)pageArr[i];
				tabItem.selected=(i==index);
			}

			if(_onListClick!=null){
				_onListClick(index);
			}
		}

		public override void setDepth (int d){
			base.setDepth (d);
			for (int i=0; i<pageArr.Count; i++) {
				TabItem tabItem = (TabItem)pageArr[i];
				tabItem.setDepth(d);
			}
		}
		private void onClick(GameObject go){
			// Depends on TabItem.index having named the clicked object with its index.
			int index =  int.Parse( go.name);
			setSelected(index);
		}

		public void setRedDot(int index,bool bl = true){
			// Indexes at or past the end of the list are ignored.
			if (pageArr.Count>index) {
				TabItem tabItem = (TabItem)pageArr[index];
				tabItem.isRedDot(bl);
			}
		}
	}
