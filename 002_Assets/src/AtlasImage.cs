/*
 * Shows one sprite from a UI atlas that LoadManager loads and hands back through a callback, using
 * a UISprite on the component's mainContent. setAltas cancels the earlier request, returns the
 * atlas resource it was holding and asks for the new one. onLoadComplete then applies the atlas
 * and sprite, sizes the widget and its box collider, and calls the Lua listeners registered with
 * addLoadCompleteFun. A failed load, or a sprite missing from the atlas, falls back once to the
 * pair given to setDefault. doWhenReturnPool releases the resource and resets the display settings
 * so the pooled object can be reused.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

	public class AtlasImage : SimpleComponent 
	{

		/// <summary>
		/// _type is set before buildShowItem so the new UISprite is created with the Sliced type.
		/// </summary>
		public AtlasImage(GameObject go):base(go){
			_type = UIBasicSprite.Type.Sliced ;
			buildShowItem();
			loadCompleteLuaList = new List<LuaCallBack> ();
		}

		private string _atlas;
		private string _spiteName;
		private string _url;
		private UIBasicSprite.Type _type; 
		private UIBasicSprite.FillDirection _fillDirection;
		private AtlasLoadParam res;
		/// <summary>
		/// After each successful load, every entry here is called with its table and mainContent.
		/// </summary>
		protected List<LuaCallBack>  loadCompleteLuaList;
		//广播加载完成与否的状态

		public bool dispathUIClickEvent = true;

		protected override void buildShowItem(){
			base.buildShowItem ();
			mainContent.name = "AtlasImage"; 
			if (widget == null) {
				widget = mainContent.AddComponent<UISprite>();
				pivot = UIWidget.Pivot.Center ;
				(widget as UISprite).type = _type;
			}
		}


		/// <summary>
		/// A pair already registered with the same table and function is ignored, so each pair is
		/// called at most once per load.
		/// </summary>
		public void addLoadCompleteFun(LuaTable table,LuaFunction fun){
			for(var i=0;i<loadCompleteLuaList.Count;i++)
			{
				if(loadCompleteLuaList[i].table == table && loadCompleteLuaList[i].fun == fun)
				{//防重复添加
					return;
				}
			}
			LuaCallBack ss;

			ss = new LuaCallBack ();

			ss.table = table;
			ss.fun = fun;
			loadCompleteLuaList.Add (ss);
		}
		/// <summary>
		/// Only the first matching pair is removed; because add keeps pairs unique, there is at
		/// most one.
		/// </summary>
		public void removeLoadCompleteFun(LuaTable table,LuaFunction fun){
			for(var i=0;i<loadCompleteLuaList.Count;i++)
			{
				if(loadCompleteLuaList[i].table == table && loadCompleteLuaList[i].fun == fun)
				{
					loadCompleteLuaList.RemoveAt(i);
					return;
				}
			}
		}

		public void setAltas(string atlas,string spiteName){
			// This overload passes priority 99 to LoadManager.
			setAltas (atlas, spiteName, 99);
		}

		/// <summary>
		/// Maps each atlas name to its load URL. It is shared by all instances, filled on the first
		/// use of each name, and never emptied here.
		/// </summary>
		private static Dictionary<string,string> dic = new Dictionary<string, string>();

		/// <summary>
		/// 设置贴图组
		/// </summary>
		/// <param name="atlas">URL.贴图路径</param>
		/// <param name="spiteName">Sprite name.皮肤名</param>
		public void setAltas(string atlas,string spiteName,int priority){
			// Cancels the callback of the previous request so a late load of the old atlas cannot
			// overwrite the new sprite.
			if (_atlas != null) {
				LoadManager.getInstance ().removeLoad(_url,onLoadComplete);
			}
			if (res != null) {
				LoadManager.getInstance ().returnResource (res,"AtlasImage",false);
				res=null;
			}

			_atlas = atlas;
			_spiteName = spiteName;

			// A null or empty atlas or sprite name starts no load and leaves the image with no
			// resource.
			if (_atlas != null && _spiteName != null && _atlas != "" && _spiteName != "") {

				if(!dic.ContainsKey(_atlas)){
					// The URL is "/uiatlas/" joined to the atlas name after
					// UrlManager.fixFileSuffix.
					dic[_atlas]=LanUtil.StringProfile(new string[]{"/uiatlas/",UrlManager.fixFileSuffix(_atlas)});
				}
				_url = dic[_atlas];
				
				LoadManager.getInstance().LoadModuleResource (_url,onLoadComplete,null,onErrorLoaded,null,priority,20);

			}

		}

		/// <summary>
		/// 获取现有的atlas名
		/// </summary>
		/// <value>The atlas.</value>
		public string atlas
		{
			get{ 
				return _atlas;
			}
		}
	
		public string spiteName{
			get{ 
				return _spiteName;
			}
		}

		private string _defaultAtlas;
		private string _defaultSpiteName;

		public void setDefault(string defaultAtlas,string defaultSpiteName){
			_defaultAtlas=defaultAtlas;
			_defaultSpiteName=defaultSpiteName;
		}

		private void onErrorLoaded(LoadRequest request){
			resetToDefault ();
		}

		public UIBasicSprite.Type type{set{
				if (widget != null) {
					(widget as UISprite).type = value;
				}
				_type = value;
			}
		}

		private float _fillAmount=1;

		public float fillAmount{set{
				if (widget != null) {
					(widget as UISprite).fillAmount = value;
				}
				_fillAmount = value;
			}
		}

		public UIBasicSprite.FillDirection fillDirection{set{
				if (widget != null) {
					(widget as UISprite).fillDirection = value;
				}
				_fillDirection = value;
			}}


		/// <summary>
		/// 加载完成回调显示
		/// </summary>
		private void onLoadComplete(LoadRequest lr,object obj){
			// If the display object is already gone, the callback returns before taking the
			// resource.
			if (LuaUtil.isNull (mainContent))
				return;
			res = LoadManager.getInstance ().getResource (lr,"AtlasImage") as AtlasLoadParam;
			
			// When the atlas is missing or lacks _spiteName, the resource is returned at once and
			// the default pair is tried.
			if ((res.uiatlas == null||res.uiatlas.GetSprite(_spiteName)==null)) {
				LoadManager.getInstance ().returnResource (res,"AtlasImage",false);
				res=null;
				resetToDefault();
				return;
			}
			
			(widget as UISprite).atlas = res.uiatlas;
			(widget as UISprite).spriteName =_spiteName ;

			widget.color = color; 
			widget.alpha = _alpha;


			if (widget == null || widget.gameObject == null) {
				clearRes ();
				return;
			}

			// Zero width and height mean no size was set, so the widget takes the sprite's
			// pixel-perfect size and stores it in _w and _h. If that comes out exactly 100 by 100,
			// resetSize and resetzBoxPos run as well. A size set earlier is reapplied instead: for
			// example, 120 by 40 keeps a 64 by 64 sprite stretched to 120 by 40.
			if (_w == 0 && _h == 0) {
				widget.MakePixelPerfect ();
				_w = widget.width;
				_h = widget.height;
				if (_w == 100 && _h == 100) {
					resetSize ();
					resetzBoxPos ();
				}
				setSacle (_scaX, _scaY, _scaZ);
			} else {
				SetDimensions (_w, _h);
			}
			if (box != null) {
				box.size = new Vector3 (_w, _h, 0);
			}
			// Listeners fire only after the sprite, size and collider are in place.
			for(var i=0; i<loadCompleteLuaList.Count; i++)
			{
				loadCompleteLuaList[i].fun.Call<LuaTable,GameObject>(loadCompleteLuaList[i].table,mainContent);
			}
				

		}


		private void resetToDefault() {
			// The defaults are cleared after use, so they are tried only once; if the default also
			// fails, a later error does nothing.
			if(_defaultAtlas!=null&&_defaultSpiteName!=null){
				setAltas(_defaultAtlas,_defaultSpiteName);
				_defaultAtlas=null;
				_defaultSpiteName=null;
			}

		}

		/// <summary>
		/// 加载完成后初始时根据皮肤设置大小.
		/// </summary>
		public void resetSize(){
			// With a resource held, the widget is sized to the sprite's own width and height.
			// Otherwise _w and _h are zeroed so the next onLoadComplete sizes it pixel-perfect.
			if(res!=null)
			{
				var sprite = this.res.uiatlas.GetSprite(this._spiteName) ;
				if(sprite!=null) {
					SetDimensions( sprite.width, sprite.height);
				}
			}else{
				_w = 0;
				_h = 0;
			}

		}

		private void clearRes(){
			if (_url != null) {
				LoadManager.getInstance ().removeLoad(_url,onLoadComplete);
				_url=null;
			}
			_atlas = null;
			if (res != null) {
				LoadManager.getInstance ().returnResource (res,"AtlasImage",false);
				res=null;
			}
		}

		[NoToLuaAttribute]
		public void clearAtlas(){
			(widget as UISprite).atlas=null;
			(widget as UISprite).spriteName=null;
		}


		[NoToLuaAttribute]
		public override  void doWhenReturnPool(){
			base.doWhenReturnPool ();
			// The pending load and the atlas are released first, then the display state is reset
			// to the values a fresh instance has.
			clearRes ();
			if (mainContent != null) {
				mainContent.name = "AtlasImage"; 
			}
			(widget as UISprite).atlas=null;
			(widget as UISprite).spriteName=null;
			(widget as UISprite).type = UIBasicSprite.Type.Sliced;
			_type = UIBasicSprite.Type.Sliced;
			(widget as UISprite).fillAmount = 1;
			_fillDirection=UIBasicSprite.FillDirection.Horizontal ;
			_fillAmount = 1;
			color = Color.white ;
			_clickSprite = null;

			_defaultAtlas=null;
			_defaultSpiteName=null;

			SetDimensions (0, 0);
			// Each listener's LuaTable is disposed as it is dropped.
			while(loadCompleteLuaList.Count>0)
			{
				loadCompleteLuaList[0].table.Dispose();
				loadCompleteLuaList.RemoveAt(0);
			}

		}
		private string _clickSprite;//点击皮肤
		public string clickSprite{
			set{
				_clickSprite = value;
			}
		}

		protected override void onPress(GameObject go, bool state){
			base.onPress (go, state);
			// While pressed, the image shows _clickSprite from the same atlas and goes back to
			// _spiteName on release. Without a click sprite nothing changes.
			if (_clickSprite != null) {
				if (state) {
					(widget as UISprite).spriteName = _clickSprite;
				} else {
					(widget as UISprite).spriteName = _spiteName;
				}
			}
		}

		[NoToLuaAttribute]
		public override Type  getPoolType(){
			return typeof(AtlasImage);
		}



		public void setBoxClliderSize(float x,float y,float z){
			if (box != null) {
				box.size = new Vector3 (x, y, z);
			}
		}
	}
