/*
 * MonoBehaviour base for UI windows. Start builds the UI: a content object with its own UIPanel,
 * plus an optional background and close button. It also adds a full-screen black mask when the
 * window is modal and AutoUpdateManager reports isUpdateEnd == 1. Start then marks the window
 * started, shows any data stored earlier, and after 0.05 s applies the stored depth again.
 * setShowData before Start only stores data; after Start it calls doShowData at once.
 * updateWindowDepth places the window on z by zIndex and gives nested panels depths stepped by
 * offsetDepth per panel level.
 */
using UnityEngine;
using System.Collections.Generic;

public class Window : MonoBehaviour,IWindow
{
	/// <summary>
	/// Depth step per nesting level of child panels in updateWindowDepth.
	/// </summary>
	protected int offsetDepth = 10;
	
	
	#region property
	//是否模态,一般是否有黑色背景
	protected bool _isModel = true;
	protected int _layer = 3500;
	protected string bgSprite = "dikuang";
	protected bool _showClose = true;
	protected bool _showBg = true;
	//是否当点击close时，关闭，当不是通过close的方式关闭，而是通过其他方式，如时间到，则次变量用不到
	protected bool _isClickClose = false;
	/// <summary>
	/// Only reported through showBlackMask; whether maskBg exists depends on isModel instead.
	/// </summary>
	protected bool _showBlackMask;
	protected int _childIndex;
	protected AtlasImage btnClose;
	protected AtlasImage winBg;
	protected AtlasImage maskBg;
	protected AtlasImage titleSp;
	
	protected int winWidth = 1024;
	protected int winHeight = 680;
	
	protected UIPanel contentPanel;
	/// <summary>
	/// 窗口的显示层次
	/// </summary>
	protected int _depth = 0;
	protected int _zIndex = 0;
	
	private bool _isShow;
	
	protected float maskBgAlpha = 0.7f;
	
	protected GameObject content;
	
	protected Dictionary<string ,UIComponent> skinItems;
	protected object _data;
	#endregion
	
	
	private void Start()
	{
		buildShowItem();
		isStart = true;
		setShowData(_data);
		// Runs updateWindowDepth again with the stored values, so panels added during the first
		// frames also get their depths.
		FrameTimerManager.getInstance().delayCall(0.05f,onDelayUpdateDepth);
	}

	protected void buildFromSkin(UIBaseSkin skin)
	{
		skinItems = new Dictionary<string,UIComponent>();
		skin.buildSkin(gameObject,skinItems);
	}

	private void onDelayUpdateDepth(float deltaTime = 0f)
	{
		updateWindowDepth(_depth,_zIndex);
	}
	
	#region IWindow implement
	public string winName{
		get{
			return gameObject.name;
		}
		set{
			gameObject.name = value;
		}
	}
	
	public void setShowData(object val)
	{
		_data = val ;
		// Before Start the value is only kept; Start passes it to doShowData.
		if(isStart)
		{
			doShowData(val);
		}
	}
	 
	/// <summary>
	/// 重载此函数，完成具体数据显示
	/// </summary>
	protected virtual void doShowData(object val)
	{
	}
	
	/// <summary>
	/// 一般在这里创建UI对象
	/// </summary>
	protected virtual void buildShowItem()
	{
		gameObject.transform.localScale = new Vector3(1,1,1);
		gameObject.transform.localPosition = Vector3.zero;
		content = UICreate.createGameObject(gameObject);
		content.transform.localScale = new Vector3(1,1,1);
		content.transform.localPosition = Vector3.zero;
		contentPanel = content.AddComponent<UIPanel>();
		contentPanel.depth = _depth;
		// With StartAt, the panel's render queue begins at its depth value.
		contentPanel.startingRenderQueue = _depth;
		contentPanel.renderQueue = UIPanel.RenderQueue.StartAt;
		content.transform.localPosition = new Vector3(0,0,0);
		content.transform.localScale = new Vector3(1,1,1);
		
		if(_showBg)
		{
			winBg = UICreate.createUIAtlasImage(content,"iconantlas1",bgSprite,0,0,0,0);
			winBg.setDepth(-1);
			winBg.SetDimensions(winWidth,winHeight);
		}
		
		if(_showClose)
		{
			btnClose = UICreate.createUIAtlasImage(content,"iconantlas1","close_btn",0,0,0,0);
			btnClose.SetDimensions(67,61);
			btnClose.addClickFuntion(onClose);
			// With the default 1024×680 size this puts the button at (412, 295), near the
			// top-right corner.
			btnClose.setLocation(winWidth/2-100,winHeight/2-45);
			btnClose.depth = 3;
		}
		if(isModel && (AutoUpdateManager.getInstance().isUpdateEnd == 1))
		{
			maskBg = UICreate.createUIAtlasImage(content,"iconantlas1","black_bg",0,0,0,0);
			maskBg.setDepth(-10);
			// Oversized so it covers the screen; a press on it goes to OnWindowPress, which closes
			// only when _isClickClose is set.
			maskBg.SetDimensions(4000,4000);
			maskBg.alpha = maskBgAlpha;
			maskBg.addClickFuntion(OnWindowPress);
		}
	}
	
	/// <summary>
	/// 关闭时的动作，默认情况下，从ModuleCenter中传递出来的事件，使其关闭
	/// </summary>
	protected virtual void onClose(GameObject go)
	{
		hide();
	}
      
	protected void hide()
	{
		// Closing is requested by message with the window's object name, not done directly here.
		MsgUtil.callFunc("WIN_SHOW_HIDE",WinParam.getWinParam(gameObject.name,2,null));
	}
	
	protected virtual void OnWindowPress(GameObject go)
	{
		if(_isClickClose){
			hide();
		}
	}
	
	/// <summary>
	/// 初始化窗口标题
	/// </summary>
	/// <param name="uiatleName">窗口标题对应的Atles名称,若为外部图片资源,则传空值或null</param>
	/// <param name="spName">窗口标题名称</param>
	/// <param name="posx">title显示的位置X</param>
	/// <param name="posy">title显示的位置Y</param>
	public void initTitle(string uiatleName,string spName,float posx,float posy)
	{
		if(titleSp == null) {
			// Created empty once and reused; later calls only relocate it and swap its atlas and
			// sprite.
			titleSp = UICreate.createUIAtlasImage(content,null,null,0,0,0,0);
		}
		titleSp.setLocation(posx,posy);
		titleSp.setDepth(3);
		titleSp.setAltas(uiatleName,spName);
	}
	
	public virtual bool isFullSizeWin {
		get {
			return false;
		}
	}
	
	public virtual int windowDepth {
		get {
			return _depth;
		}
	}
	
	public virtual bool showBlackMask {
		get {
			return _showBlackMask;	
		}
	}
	
	public virtual bool isModel {
		get {
			return _isModel;
		}
	}

	public virtual void setBlackMaskFun(bool value)
	{
		if(maskBg != null){
			maskBg.setEnable(value);
		}
	}
	
	/// <summary>
	/// Dispose this instance.
	/// </summary>
	public virtual void dispose()
	{
		// Returns the transform to WindowMananger's pool before the GameObject is destroyed.
		WindowMananger.getInstance().returnToPool(transform);
		Destroy(gameObject);
	}
	
	public void updateWindowDepth(int depth,int zIndex)
	{
		_depth = depth;
		_zIndex = zIndex;
		// Before Start there is no panel, so only the values are stored; the delayed call in Start
		// applies them.
		if(contentPanel != null)
		{
			// Each zIndex step moves the window 500 units along z. Example: zIndex 2 gives z =
			// -1200.
			gameObject.transform.localPosition = new Vector3(0,0,-200-500*zIndex);
			
			contentPanel.depth = _depth;
			contentPanel.startingRenderQueue = _depth;
			contentPanel.renderQueue = UIPanel.RenderQueue.StartAt;
		
			UIPanel[] list = gameObject.GetComponentsInChildren<UIPanel>();
			for(int i =0;i<list.Length;i++)
			{
				if(list[i] != contentPanel)
				{
					UIPanel p = list[i];
					int pDepth = 1;
					UIRect r = p.parent;
					// Counts panels between this one and contentPanel. A panel with none in
					// between gets _depth+10, and one nested inside another gets _depth+20.
					while(r != contentPanel && r != null)
					{ 
						if(r is UIPanel){
							pDepth++;
						}
						r= r.parent;
					}
					p.depth = _depth + offsetDepth*pDepth;
					p.startingRenderQueue = _depth + offsetDepth*pDepth;
					p.renderQueue = UIPanel.RenderQueue.StartAt;
				}
			}
		}
	}
	
	public int layer
	{
		get{
			return _layer;
		}
	}
	
	public int childIndex
	{
		get{
			return _childIndex;
		}
		set{
			_childIndex = value;
		}
	}
	#endregion
	
	public List<PreLoadData> getPreLoadList()
	{
		// Always returns null.
		return null;
	}
	
	public virtual bool setHasBlackMask
	{
		get {
			return true;
		}
	}
	
	private bool isStart=false;
}
