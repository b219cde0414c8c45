/*
 * Loads an effect or model prefab from an asset bundle into a UI component, then keeps its
 * materials' render queues just above a chosen UI widget so it draws in order among UI elements.
 * Settings such as layer, animator action, looping, gray shader and a drag-to-rotate area may be
 * set before the load finishes; they are stored in fields and replayed in onEffectLoaded. setUrl
 * and setFullUrl start a load after clearRes releases the previous one, SetRenderQueue starts a
 * repeating timer that reruns ResetQueue, and doWhenReturnPool resets the instance for pooling.
 * Extra hanger effects are attached as child UIEffects and released with the parent.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;


public class UIEffect : UIComponent {
	/// <summary>
	/// Sort modes for SetRenderQueue: JustOne puts every material on the same queue, NormalSort
	/// keeps their relative order (see ResetQueue).
	/// </summary>
	public const int JustOne = 1 ;
	public const int NormalSort = 2 ;

	private U3dLoadParam res;
	private string _url;
	private string _modelName;
	protected GameObject effectObj;
	private UIWidget widget;
	private int offset;
	private int sortType;
	private int renderQueue;
	/// <summary>
	/// Invoked after each successful load in onEffectLoaded, before the Lua callback.
	/// </summary>
	[NoToLuaAttribute]
	public UIEffectCallback callBack;
	private LuaTable callBackTable;
	private LuaFunction callBackFun;
	private ShaderLoadParam slp;
	private string _shaderUrl;
	private AtlasImage rotBg;


	/// <summary>
	/// Time of the last successful load; together with _leftTime it drives auto-dispose in
	/// ResetQueue, and -1 means nothing has loaded yet.
	/// </summary>
	private float startTime = -1f;
	private float _leftTime = -1f ;
	/// <summary>
	/// Set by SetRenderQueue; until then ResetQueue does nothing.
	/// </summary>
	private bool isResetQueue = false ;
	/// <summary>
	/// Last time ResetQueue fully ran, used to throttle timer calls to once per 0.5 s; -1 lets the
	/// next tick through at once.
	/// </summary>
	private float lastSetTime = 0;
	private bool resizePariticl = true ;
	private bool _gray = true ;
	private bool _particalGray = false ;
	/// <summary>
	/// hasSetGray and hasSetRot record that a setting was made, so onEffectLoaded can replay it on
	/// a later load.
	/// </summary>
	private bool _hasSetGray = false;
	private bool _hasSetRot = false ;
	private int _act = -1 ;
	private bool _loop = false ;
	/// <summary>
	/// When 1, onEffectLoaded looks up extra hanger effects for the model name.
	/// </summary>
	public int checkAddEffect = 1 ;

	private bool isRotStart = false ;
	private float startRot = 0 ;
	private float startPos = 0 ;
	private bool isSetAngle = false ;


	private string _grayShader = "Transparent_Gray";
	
	public UIEffect(GameObject go):base(go) {
		buildShowItem ();
	}

	public bool hasSetRot {
		get {return _hasSetRot;}
		set { _hasSetRot = value;}
	}
	
	/// <summary>
	/// The shader bundle is requested only while slp is null, and the gray value is stored first so
	/// onShaderLoaded applies the latest value when the bundle arrives. Calling this before the
	/// effect has loaded works, because onEffectLoaded calls setGray again.
	/// </summary>
	public override void setGray(bool val){
		hasSetGray = true ;
		_gray = val ;
		if(slp == null){
			_shaderUrl = UrlManager.fixFileSuffix ("/shader/shader");
			LoadManager.getInstance ().LoadShader(_shaderUrl,onShaderLoaded) ;
		}else{
			resetGrayState();
		}
	}

	private bool hasSetGray {
		get {return _hasSetGray;}
		set{ _hasSetGray = value; }
	}
	
	/// <summary>
	/// Receives the shader bundle and applies the stored gray state.
	/// </summary>
	private void onShaderLoaded(LoadRequest param,object paramObj){
		slp = LoadManager.getInstance().getResource(param , "UIEffect") as ShaderLoadParam;
		resetGrayState();
	}
	
	
	/// <summary>
	/// Passed into every EffectUitl.setShader call, both the gray pass and the restore pass, so the
	/// same map is shared by them for this instance.
	/// </summary>
	private Dictionary<int,Shader> shaderDic = new Dictionary<int, Shader>() ;
	private List<string> effectNameList = new List<string>() ;
	/// <summary>
	/// Child UIEffects created for hanger effects; clearRes disposes them.
	/// </summary>
	private List<UIEffect> effectList = new List<UIEffect>() ;
	
	
	/// <summary>
	/// Needs both the loaded effect and the shader bundle, otherwise it returns and waits for
	/// whichever arrives last to call it. If _grayShader is not found in the bundle, gray is not
	/// applied at all.
	/// </summary>
	private void resetGrayState(){
		if(effectObj == null || slp == null) {
			return ;
		}
		
		if(_gray){
			Shader nowShader = slp.getShader(_grayShader);
			if(nowShader != null){
				if(_particalGray){
					// The extra Particle_Gray shader is passed only when particle gray was
					// requested through setGrayShader.
					EffectUitl.setShader(effectObj.transform , shaderDic , nowShader , 0 , null , false , slp.getShader("Particle_Gray"));
				}else{
					EffectUitl.setShader(effectObj.transform , shaderDic , nowShader , 0 , null , false );
				}
			}
		}else{
			EffectUitl.setShader(effectObj.transform , shaderDic , null , 0 , null ,true);
		}
		// Clearing lastSetTime lets the next timer tick of ResetQueue run without the 0.5 s
		// throttle, in case the direct call below returns early.
		lastSetTime = -1f;
		ResetQueue();
	}

	/// <summary>
	/// Only stores the shader name and turns particle gray off; it takes effect at the next setGray
	/// or load.
	/// </summary>
	public void setGrayShader(string str ){
		_grayShader = str;
		_particalGray = false;
	}

	public void setGrayShader(string str , bool particalGray){
		_grayShader = str;
		_particalGray = particalGray;
	}
	
	protected override void buildShowItem ()
	{
		base.buildShowItem ();
		
		mainContent.name = "UIEffect";
	}
	
	[NoToLuaAttribute]
	public override System.Type getPoolType ()
	{
		return typeof(UIEffect);
	}

	public void setParticleState(bool val){
		EffectUitl.setParticleState(effectObj , val);
	}

	/// <summary>
	/// Seconds after load before the effect disposes itself. The check lives only inside
	/// ResetQueue, so it needs SetRenderQueue to have been called and a nonzero render queue; -1
	/// turns it off.
	/// </summary>
	public void setAutoDisposeTime(float lifeTime){
		_leftTime = lifeTime;
	}

	private int _showLayer = 5;
	/// <summary>
	/// Changing the layer moves an already loaded effect at once; a later load applies it in
	/// onEffectLoaded.
	/// </summary>
	public int showLayer {
		get {
			return _showLayer;
			}
		set {
			_showLayer = value;
			if(effectObj != null){
				EffectUitl.transLayer(effectObj , _showLayer);
			}
		}
	}
	
	/// <summary>
	/// clearRes runs first so the old effect, pending loads and shader are released before the new
	/// request; no load starts if either argument is null.
	/// </summary>
	public void setUrl(string url , string modelName) {
		clearRes ();
		
		_url = UrlManager.fixFileSuffix (url);
		_modelName = modelName;

		if (_url!=null && _modelName!=null) {
			LoadManager.getInstance ().LoadSceneUnity3d (_url, onEffectLoaded);
		}
	}
	
	/// <summary>
	/// Same as setUrl but uses url exactly as given, without UrlManager.fixFileSuffix.
	/// </summary>
	public void setFullUrl(string url , string modelName) {
		clearRes ();
		
		_url = url;
		_modelName = modelName;
		if (_url!=null && _modelName!=null) {
			LoadManager.getInstance ().LoadSceneUnity3d (_url, onEffectLoaded);
		}
	}
	
	/// <summary>
	/// Stored in _act so onEffectLoaded can replay it; sets the integer parameter action on every
	/// Animator under the effect and turns off their root motion.
	/// </summary>
	public void setAction(int val) {
		_act = val ;
		if(effectObj != null){
			Animator[] sa = effectObj.GetComponentsInChildren<Animator> ();
			if (sa!=null) {
				for(int i = 0 ; i < sa.Length ; i ++){
					sa [i].applyRootMotion = false ;
					sa [i].SetInteger ("action", val);
				}
			}
		}
	}
	
	/// <summary>
	/// Applied to the main module of each ParticleSystem. onEffectLoaded replays only true, so with
	/// false a newly loaded effect keeps the loop settings it came with.
	/// </summary>
	public void setLoop(bool val) {
		_loop = val ;
		if(effectObj != null){
			ParticleSystem[] sa = effectObj.GetComponentsInChildren<ParticleSystem>();
			if(sa != null) {
				for(int i = 0 ; i < sa.Length ; i ++){
					var main = sa[i].main;
 					main.loop = val ;
				}
			}
		}
	}
	
	/// <summary>
	/// The widget's draw call queue plus offset, cached in renderQueue; while the widget or its
	/// draw call is missing it returns the last cached value, which starts at 0.
	/// </summary>
	private int FinalRenderQueue
	{
		get {
			if (widget != null && widget.drawCall != null)
			{
				renderQueue = widget.drawCall.finalRenderQueue + offset;
			}
			return renderQueue;
		}
	}

	private bool _rotEnable = false ;
	private float _rotPx = 0 ;
	private float _rotPy = 0 ;
	private int _rotWidth = 400 ;
	private int _rotHeight = 400 ;
	private int _rotDepth = 10 ;

	/// <summary>
	/// Stores every argument and sets hasSetRot so onEffectLoaded can repeat the call; the hit area
	/// is created under mainContent's parent, so nothing is built while that parent is missing.
	/// </summary>
	public void setRotEnable(bool val , float px , float py , int width , int height , int depth){
		_rotEnable = val ;
		_rotPx = px ;
		_rotPy = py ;
		_rotWidth = width ;
		_rotHeight = height ;
		_rotPx = px ;
		_rotDepth = depth ;
		hasSetRot = true;

		if(mainContent == null || mainContent.transform.parent == null){
			return;
		}

		if(_rotEnable){
			if(rotBg == null){
				// A nearly invisible image (alpha 0.01 below) that catches presses for dragging
				// the model; it is created once and reused.
				rotBg = UICreate.createUIAtlasImage(mainContent.transform.parent.gameObject , "iconantlas1" , "xxpzdi" , 0 , 0 , 400 , 400);
				rotBg.clearListener();
				rotBg.mainContent.name = "rotBg";
			}
			rotBg.SetDimensions(width , height);
			rotBg.setDepth(depth);
			// Placed at mainContent's world x and y plus the px and py offsets.
			rotBg.setLocation(mainContent.transform.position.x + px , mainContent.transform.position.y + py);
			rotBg.mainContent.transform.localScale = Vector3.one ;
			rotBg.alpha = 0.01f;
			rotBg.addClickFuntion(onMouseDown);
			rotBg.addMouseUpFuntion(onMouseUp);
		}else{
			// Disabling only removes the handlers; the image stays until clearRes disposes it.
			if(rotBg != null){
				rotBg.removeClickFuntion(onMouseDown);
				rotBg.removeMouseUpFuntion(onMouseUp);
				rotBg.clearListener();
			}
		}
	}

	/// <summary>
	/// Starts a drag by remembering the pointer x and the current y rotation of the object being
	/// rotated, then rotates it every frame until onMouseUp.
	/// </summary>
	private void onMouseDown(GameObject go){
		if(effectObj == null){
			return ;
		}
		
		if(!isRotStart){
			isRotStart = true ;

			startPos = Input.mousePosition.x;
			if(rotObj == null){
				startRot = effectObj.transform.localEulerAngles.y;
			}else{
				startRot = rotObj.transform.localEulerAngles.y;
			}
			                      
			FrameTimerManager.getInstance().add("modelRot" , 0.001f , onModelRoting , -1, null , 10);
		}
	}
	
	
	private void onMouseUp(GameObject go){
		if(isRotStart){
			isRotStart = false ;
			FrameTimerManager.getInstance().removeCallback(onModelRoting);
		}
	}
	
	/// <summary>
	/// One pixel of horizontal drag is one degree in the opposite direction: with startRot 30 and
	/// the pointer moved 50 pixels right, the angle becomes -20. The x and z rotation are set to 0.
	/// </summary>
	private  void onModelRoting(float val){
		float xx = Input.mousePosition.x - startPos ;
		float xx1 = startRot - xx ;

		isSetAngle = true;
		if(rotObj == null){
			effectObj.transform.localEulerAngles = new Vector3(0, xx1 , 0);
		}else{
			rotObj.transform.localEulerAngles = new Vector3(0, xx1 , 0);
		}
	}
	
	
	/// <summary>
	/// When true, clearRes returns the effect object to the loader for reuse instead of destroying
	/// it.
	/// </summary>
	public bool circulate = false ;
	/// <summary>
	/// If mainContent is gone by the time the bundle arrives, everything is released instead.
	/// </summary>
	protected virtual void onEffectLoaded(LoadRequest lr,object obj) {
		if(LuaUtil.isNull (mainContent)){
			clearRes();
			return ;
		}
		
		res = LoadManager.getInstance().getResource(lr , "UIEffect") as U3dLoadParam;
		effectObj = res.getGameObject (_modelName);
		if(effectObj == null){
			clearRes();
			return ;
		}
		
		// With setRot in use the effect goes under rotObj with the stored tilt, so dragging
		// rotates rotObj and keeps that tilt.
		if(rotObj == null){
			effectObj.transform.parent = mainContent.transform;
			effectObj.transform.localRotation = new Quaternion (0, 0, 0, 0);
		}else{
			effectObj.transform.parent = rotObj.transform;
			effectObj.transform.localEulerAngles = new Vector3(_rx , _ry , _rz);
		}
		
		effectObj.transform.localScale = Vector3.one;
		effectObj.transform.localPosition = Vector3.zero;

		// The hanger config supplies the names of extra effects to attach to this model.
		if(checkAddEffect == 1){
			PlayerHangerItem pitem = PlayerHangerConfig.instance.getHangerItem(_modelName);
			if(pitem != null){
				effectNameList = pitem.effects;
			}
		}

		// Replays settings made before the load. ResetQueue runs before setGray, and setGray
		// reruns it after swapping shaders.
		EffectUitl.transLayer (effectObj, showLayer);
		EffectUitl.resetShader (content.transform);
		
		if (_act!=-1) {
			setAction(_act);
		}
		
		if(_loop){
			setLoop(_loop);
		}
		ResetQueue ();
		if (hasSetGray) {
			setGray (_gray);
		}
		
		
		if(hasSetRot){
			setRotEnable(_rotEnable , _rotPx , _rotPy , _rotWidth , _rotHeight , _rotDepth);
		}
		
		// Each hanger effect hangs on the effect root when its hang point is base, otherwise on
		// the named bone; names with no matching bone are skipped.
		if(effectNameList != null && effectNameList.Count > 0){
			for(int i = 0 ; i < effectNameList.Count ; i ++){
				ZhanQiHanger zqh = new ZhanQiHanger(effectNameList[i] , 1);
				string hangPoint = zqh.getNormalHangPoint(1);
				Transform trans = null ;
				if(hangPoint == "base"){
					trans = effectObj.transform ;
				}else{
					trans = ContainerUtil.findBoneTransform(content.transform , hangPoint);
				}
				
				if(trans != null){
					string destPath = "";
					destPath = zqh.getModelFile() ;
					string floder = zqh.getFloder();
					// The model folder defaults to /mounts when the hanger entry gives none.
					destPath = LanUtil.StringProfile(floder == null ? "/mounts":floder , "/" , destPath);
					
					UIEffect eff = UICreate.createUIEffect(trans.gameObject);
					// When a child finishes loading, lastSetTime is cleared so the next ResetQueue
					// tick also re-sorts the child's materials, which sit under mainContent.
					eff.callBack = resetDepthNow;
					eff.setUrl(destPath, zqh.getModelId ());
					effectList.Add(eff);
				}
			}
		}

		// Starts the auto-dispose clock.
		startTime = Time.realtimeSinceStartup;

		if(callBack != null)callBack(this);

		// The Lua callback fires once; both references are dropped afterwards so a later load does
		// not call it again.
		if(callBackTable != null && callBackFun != null){
			callBackFun.Call(callBackTable);
			callBackTable = null;
			callBackFun = null;
		}
	}
	
	private void resetDepthNow(UIEffect effect){
		lastSetTime = -1f ;
	}
	

	/// <summary>
	/// Releases everything tied to the current load: child effects, the loaded object and bundle,
	/// pending effect and shader requests, and the rotation hit area. Because the shader bundle is
	/// released too, the next setGray loads it again.
	/// </summary>
	private void clearRes(){
		for(int i = 0 ; i < effectList.Count ; i ++){
			effectList[i].dispose();
		}
		effectList.Clear();
		
		if(res != null) {
			// With circulate the object is moved to layer 1 and handed back keyed by model name;
			// otherwise it is destroyed and only the bundle is returned.
			if(circulate && effectObj != null){
				EffectUitl.transLayer(effectObj , 1);
				LoadManager.getInstance().returnResource(res,"UIEffect" , _modelName , effectObj , false);
			}else{
				GameObject.DestroyImmediate(effectObj);
				LoadManager.getInstance().returnResource(res,"UIEffect" , false);
			}
			effectObj = null ;
			res = null;
		}
		
		// Cancels a still pending load so a stale onEffectLoaded cannot arrive after the URL
		// changed.
		if(_url != null){
			LoadManager.getInstance().removeLoad(_url , onEffectLoaded);
			_url = null;
		}

		if(slp != null) {
			LoadManager.getInstance().returnResource(slp,"UIEffect" , false);
			slp = null;
		}
		if(_shaderUrl != null){
			LoadManager.getInstance().removeLoad(_shaderUrl , onShaderLoaded);
			_shaderUrl = null;
		}
		
		if(rotBg != null){
			rotBg.alpha = 1f;
			rotBg.clearListener();
			rotBg.dispose();
			rotBg = null;
		}
	}
	
	/// <summary>
	/// Resets the instance for reuse from the pool. setRotEnable runs after clearRes, so it only
	/// stores zeros, and _hasSetRot is cleared after it because setRotEnable sets it to true. Both
	/// frame timers are removed and the Lua function is disposed.
	/// </summary>
	[NoToLuaAttribute]
	public override void doWhenReturnPool(){
		base.doWhenReturnPool ();
		
		clearRes ();
		setRotEnable(false , 0 , 0 , 0 , 0 , 0);
		_hasSetGray = false ;
		_hasSetRot = false ;
		_grayShader = "Transparent_Gray";
		resizePariticl = true ;
		circulate = false ;
		checkAddEffect = 1 ;
		FrameTimerManager.getInstance().removeCallback(onModelRoting);
		_leftTime = -1f ;
		_act = -1 ;
		_loop = false ;
		if(callBackFun != null){
			callBackFun.Dispose();
		}
		callBackFun = null ;
		callBackTable = null ;
		FrameTimerManager.getInstance().removeCallback(ResetQueue);
	}
	
	/// <summary>
	/// Registers a one-shot Lua callback that is called with the table as its argument after the
	/// next successful load.
	/// </summary>
	public void addLuaLoadedCallBack(LuaTable tb , LuaFunction lf){
		callBackTable = tb ;
		callBackFun = lf ;
	}



	private GameObject rotObj ;
	private int _rx = 0 ;
	private int _ry = 0 ;
	private int _rz = 0 ;

	/// <summary>
	/// Creates rotObj under mainContent on first use; a loaded effect moves under it at once with
	/// the given angles, and later loads go there too.
	/// </summary>
	public void setRot(int rx , int ry, int rz){

		_rx = rx ;
		_ry = ry ;
		_rz = rz ;

		if(rotObj == null){
			rotObj = UICreate.createGameObject(mainContent);
		}

		if(effectObj != null){
			effectObj.transform.parent = rotObj.transform;
			effectObj.transform.localEulerAngles = new Vector3(_rx , _ry , _rz);
			effectObj.transform.localScale = Vector3.one;
			effectObj.transform.localPosition = Vector3.zero;
		}

	}

	/// <summary>
	/// Same as the overload below, but also stores whether ResetQueue rescales particles.
	/// </summary>
	public void SetRenderQueue(SimpleComponent sc ,int offset = 1, int sortType = UIEffect.NormalSort , bool resizePariticl = true)
	{
		this.resizePariticl = resizePariticl ;
		SetRenderQueue (sc , offset , sortType );
	}

	/// <summary>
	/// Does nothing without a widget. Otherwise it starts render queue tracking: ResetQueue runs
	/// now, then on a repeating 0.05 s timer, where its own throttle limits real work to once per
	/// 0.5 s.
	/// </summary>
	public void SetRenderQueue(SimpleComponent sc ,int offset = 1, int sortType = UIEffect.NormalSort )
	{
		if(sc == null || sc.widget == null)return ;
		
		widget = sc.widget;
		this.offset = offset;
		this.sortType = sortType;
		isResetQueue = true ;
		ResetQueue ();
		FrameTimerManager.getInstance ().add ("UIEffect_SetRenderQueue", 0.05f, ResetQueue, -1, null, 10);
	}
	
	/// <summary>
	/// A direct call with deltaTime 0 skips the throttle; timer calls pass a positive deltaTime and
	/// run at most once per 0.5 s since lastSetTime.
	/// </summary>
	private void ResetQueue(float deltaTime = 0){
		if(effectObj == null || !isResetQueue)return ;

		if(deltaTime > 0){
			float timeDis = Time.realtimeSinceStartup - lastSetTime ;
			if(timeDis < 0.5f){
				return ;
			}
		}
		
		int queue = FinalRenderQueue;
		
		// 0 means no draw call has given a queue yet; lastSetTime is not stamped, so the next tick
		// retries.
		if (queue == 0) {
			return ;
		}

		lastSetTime = Time.realtimeSinceStartup ;

		// Collects every material under mainContent and the distinct queue values they use.
		List<int> testQueueList = new List<int> ();
		List<Material> testMatList = new List<Material> ();
		
		Renderer[] mrs = mainContent.GetComponentsInChildren<Renderer> ();
		for (int ind = 0; ind < mrs.Length; ind ++) {
			Material[] matArr = mrs [ind].materials;
			for (int matInt = 0; matInt < matArr.Length; matInt ++) {
				testMatList.Add (matArr [matInt]);
				int nowTestRenderQueue = matArr[matInt].renderQueue;
				if (!testQueueList.Contains (nowTestRenderQueue)) {
					testQueueList.Add (nowTestRenderQueue);
				}
			}
		}
		
		if (sortType == JustOne) {
			for (int ind = 0; ind < testMatList.Count; ind ++) {
				testMatList [ind].renderQueue = queue;
			}
		} else {
			// NormalSort ranks the distinct queues and moves each material to the base queue plus
			// its rank, keeping their order while packing them just above the widget. Example:
			// materials at 3000, 3100 and 3000 with base 3050 become 3050, 3051 and 3050.
			testQueueList.Sort();
			
			Dictionary<int,int> testDic = new Dictionary<int,int> ();
			for (int ind = 0; ind < testQueueList.Count; ind ++) {
				testDic.Add (testQueueList [ind], ind);
			}
			
			for (int ind = 0; ind < testMatList.Count; ind ++) {
				int tmpInd = testDic[testMatList[ind].renderQueue];
				testMatList [ind].renderQueue = queue + tmpInd;
			}
		}
		
		// After the queues are set, particles are rescaled unless SetRenderQueue turned that off.
		if (resizePariticl) {
			EffectUitl.setParticleScaleMode (effectObj);
		}

		// Auto-dispose: once more than _leftTime seconds have passed since the load, the effect
		// disposes itself.
		if(_leftTime != -1 && startTime != -1){
			if(Time.realtimeSinceStartup - startTime > _leftTime){
				dispose();
			}
		}
	}
}
