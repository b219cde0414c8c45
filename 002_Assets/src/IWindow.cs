using System;
using UnityEngine;
using System.Collections.Generic;


	/// <summary>
	/// Window contract: layer and child index place it on screen, updateWindowDepth sets depth and
	/// z order, and getPreLoadList gives the resources to load before showing.
	/// </summary>
	public interface IWindow{

		string winName{get;set;}
		int layer{get;}
		int childIndex{get;set;}
		void updateWindowDepth(int depth,int zIndex);

		/**模式窗口*/
		bool isModel{get;}
		/**
		 * 是否显示遮罩黑色背景
		 */
		bool showBlackMask{get;}
		
		bool setHasBlackMask{get;}
		
		/**
		 * 窗口的深度 规定 一个窗口的深度有 7位
		 * Windows下的最大4位是全局唯一窗口的编号 如 LocalEmailWindow 45；
		 * 其次的一位是Windows窗口可存在的 同时 不同实例 的编号；
		 * 最后的二位是Windows窗口所占用的深度值 可根据 深度范围（1，99）改进；
		 */
		int windowDepth{get;}
		
		void setBlackMaskFun(bool value);
		
		void dispose();

		bool isFullSizeWin{get;}

		void setShowData(System.Object data);
		List<PreLoadData> getPreLoadList();

	}
