/*
 * Shows a UITexture loaded by URL through LoadManager, sizes it when the load ends, and notifies
 * registered Lua callbacks. setUrl first calls clearRes, which returns any held texture and
 * cancels a pending load, then requests the new one. onImageLoaded applies the texture and then
 * sizes the widget. It goes pixel-perfect when no size is set, otherwise it uses the set size, or
 * a V_height-high, aspect-kept size when resetBgSize is on. doWhenReturnPool restores defaults and
 * disposes callback tables so a pooled instance starts fresh.
 */
using System;
using UnityEngine;
using Object=UnityEngine.Object;
using System.Collections.Generic;
using LuaInterface;


public class Image : SimpleComponent
{
	/// <summary>
	/// Each entry is a table plus function pair; the same pair is never stored twice.
	/// </summary>
	protected List<LuaCallBack> loadCompleteLuaList ;
    private UIBasicSprite.Type _imgType;
    public bool resetBgSize = false;
	/// <summary>
	/// Kept apart from the widget so the UV rect can be reapplied after every load.
	/// </summary>
	private Rect imgRect = new Rect(0,0,1,1);

	public Image(GameObject go):base(go) {
		buildShowItem();
		loadCompleteLuaList = new List<LuaCallBack>();
	}
	
	protected override void buildShowItem ()
	{
		base.buildShowItem ();
		mainContent.name = "Image";
		// Adds a UITexture only when the base build did not already provide a widget.
		if(widget == null){
			widget = mainContent.AddComponent<UITexture>();
			pivot = UIWidget.Pivot.Center;
            _imgType = UIBasicSprite.Type.Simple;
		}
	}

    public int imgTypeNum
    {
        set
        {
            // Values outside 1–5 leave the previous type, which is still written to the widget.
            switch (value)
            { 
                case 1:
                        _imgType = UIBasicSprite.Type.Simple;
                   break;
                case 2:
			            _imgType = UIBasicSprite.Type.Advanced;
			       break;
                case 3:
			            _imgType = UIBasicSprite.Type.Filled;
			         break;
                case 4:
			            _imgType = UIBasicSprite.Type.Sliced;
                      break;
                case 5:
			            _imgType = UIBasicSprite.Type.Tiled;
			         break;
            
            }
            (widget as UITexture).type = _imgType;
        }
    }
    
	protected override void onPress(GameObject go,bool state)
	{
		
		base.onPress(go,state);
	}
	
	[NoToLua]
	override public System.Type getPoolType ()
	{
		return typeof(Image);
	}
	
	public void setUrl(string url)
	{
		// Default priority is 98.
		setUrl(url,98);
	}
	
	public string  url {
		get { return _url;}
	}
	
	
	
	/// <summary>
	/// 设置图片的优先级,只有在图片开始显示前设置才有效,图片默认优先级为98 (最高优先级为99)
	/// </summary>
	/// <param name="url">URL.</param>
	/// <param name="priority">Priority.</param>
	public void setUrl(string url,int priority)
	{
		clearRes();
		_url = url;
		if(_url != null)
		{
			LoadManager.getInstance().LoadImg(_url,onImageLoaded,null,null,null,priority);
		}
	}
	
	
	
	private TextureLoadParam res;
	private string _url;
	
	public void setUVRect(Vector4 vec)
	{
		// Rect.Set takes (x, y, width, height), so vec.w becomes the width and vec.z the height.
		imgRect.Set(vec.x,vec.y,vec.w,vec.z);
		if(widget != null)
		{
			(widget as UITexture).uvRect = imgRect;
		}		
	}
	

	public void addLoadCompleteFun(LuaTable table, LuaFunction fun)
	{
		for(int i=0;i<loadCompleteLuaList.Count;i++)
		{
			if(loadCompleteLuaList[i].table == table && loadCompleteLuaList[i].fun == fun)
			{
				return;
			}
		}
		LuaCallBack callback = new LuaCallBack();
		callback.table = table;
		callback.fun = fun;
		loadCompleteLuaList.Add(callback);
	}
	
	public void removeLoadCompleteFun(LuaTable table, LuaFunction fun)
	{
    
		for(int i=0;i<loadCompleteLuaList.Count;i++)
		{
             

			if(loadCompleteLuaList[i].table == table && loadCompleteLuaList[i].fun == fun)
			{
				// Only the first matching pair is removed.
				loadCompleteLuaList.RemoveAt(i);
				return;
			}
		}
	} 
	
	private void onImageLoaded(LoadRequest lr,System.Object obj)
	{
		// A load that finishes after mainContent is gone changes nothing.
		if(LuaUtil.isNull(mainContent))return;
		
		res = LoadManager.getInstance().getResource(lr,"Image") as TextureLoadParam;
		
        (widget as UITexture).mainTexture = res.texture2d;
		// Both sizes at 0 means none was set, so the texture's pixel size is used and the current
		// scale is applied again.
		if(_w == 0 && _h==0)
		{
			(widget as UITexture).MakePixelPerfect();
			_w = widget.width;
			_h = widget.height;
			setSacle(_scaX,_scaY,_scaZ);
		}else{
            if (resetBgSize)
            {
                _h = MainWinDefine.V_height;
                // Example: V_height 640 and a 1024×512 texture give a 1280×640 image.
                _w = (int)(_h * (res.texture2d.width * 1.0f / res.texture2d.height));
                SetDimensions(_w, _h);
            }
            else
            {
                SetDimensions(_w, _h);
            }
		}
		(widget as UITexture).uvRect = imgRect;
		
		for(int i=0;i<loadCompleteLuaList.Count;i++)
		{
			// Each function gets its table as the first argument and this image's GameObject as
			// the second.
			loadCompleteLuaList[i].fun.Call(loadCompleteLuaList[i].table,mainContent);
		}
	}
	
	private void clearRes()
	{
		if(res!= null)
		{
			LoadManager.getInstance().returnResource(res,"Image",false);
			res = null;
		}
		if(_url != null)
		{
			LoadManager.getInstance().removeLoad(_url,onImageLoaded);
			_url = null;
		}
		(widget as UITexture).mainTexture = null;
	}
	
	public void setShader(string str )
	{
		if((widget as UITexture) != null)
		{
			widget.shader = Shader.Find(str);
		}
	}
	
	[NoToLua]
	override public void doWhenReturnPool ()
	{
		
		// Resets UV and shader first so the next user of this pooled image does not inherit them.
		if((widget as UITexture) != null)
		{
			imgRect = new Rect(0,0,1,1);
			(widget as UITexture).uvRect = new Rect(0,0,1,1);
			widget.shader = Shader.Find("Unlit/Transparent Colored");
		}
		base.doWhenReturnPool ();
		if(mainContent != null)mainContent.name = "AtlasImage";
        _imgType = UIBasicSprite.Type.Simple;
        (widget as UITexture).type = UIBasicSprite.Type.Simple;
		clearRes();
        (widget as UITexture).mainTexture = null;
        resetBgSize = false;
        // Each callback's LuaTable is disposed before its entry is dropped.
        while (loadCompleteLuaList.Count > 0)
        {
            loadCompleteLuaList[0].table.Dispose();
            loadCompleteLuaList.RemoveAt(0);
        }
	}
}
