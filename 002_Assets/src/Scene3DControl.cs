/// 地图场景控制器
/// 1 销毁当前地图场景
/// 2 读取地图mpt寻路数据,载入资源：预览模型，导航网格，雾解析图
/// 3 场景载入-->读取进度条
/// 4 载入完毕，开始小地图渲染,设置小地图相机
/// 5 3d摄像机渲染、把地图模型拷贝到小地图相机中渲染(小地图模型拷贝),
/// 6 销毁小地图场景,3d相机拷贝,loading关闭
/// 7 2d层操作,ui刷新
/// 
/// 寻路点异常排查：
/// 在3DsMax的地图目录里把那个待测试的寻路数据.obj 模型及最上层的h=0 那个obj模型 导入场景,看寻路点是哪个三角形,打印坐标到服务器客户端,然后修改脚本
using UnityEngine;
using System;
using System.Collections.Generic;
using Assets.scripts.dalvanex;
using dalvanex.geom;
using UnityEngine.SceneManagement;

/// <summary>
/// Singleton that runs the map load chain Open3DScene, loadMpt, onMptLoaded, loadSceneRes,
/// OnServerResLoadComplete, LoadLevel, OnLoadSceneProgressFrame, onAsyncDone and
/// _LoadCompleteCallBack, and then answers path and cell queries from the loaded mpt data.
/// currSceneId also acts as a cancel flag: DestoryCurrScene resets it to 0, and the asynchronous
/// callbacks return early when they see 0.
/// </summary>
public class Scene3DControl 
{	
		public const string GAME_OBJECT_NAME = "Scene3DControl";
		/// <summary>
		/// Minimum seconds, counted from starLoadTime, before onAsyncDone runs once Unity reports
		/// the scene done. During that wait the loading value moves from 88 to 98.
		/// </summary>
		private const int MIN_TIME = 1;
		private static Scene3DControl _instance;
		/// <summary>
		/// The caller's callback. _LoadCompleteCallBack fires it once and then clears it.
		/// </summary>
		private LoadScene3DCompleteDelegate compFunc = null;

		private string scenePath;
		private LoadParam sceneRes;

		private int currSceneId = 0;
		private string currSceneName = null;
		private MapConfigData _mapConfig;
		private AsyncOperation async = null;
		/// <summary>
		/// Text key for the loading screen message. It is picked at each load step by whether the
		/// file comes from the local package, and Apple platforms override it.
		/// </summary>
		private int _lanNum = 0;

		/// <summary>
		/// Holds an LState value as an int. It becomes SceneRes when the scene bundle load starts,
		/// Complete after the scene is activated, and None after DestoryCurrScene.
		/// </summary>
		private int _loadState = (int)LState.None;
		private bool justMpt = false;


		private string mptPath;
		
		public MptLoadParam mptRes;


    public static Scene3DControl getInstance()
    {
        if (_instance == null)
        {
            _instance = new Scene3DControl();
        }
        return _instance;
    }
		
		public MapConfigData MapConfig {
				get {
						return _mapConfig;
				}
				set {
						_mapConfig = value;
				}
		}

		/// <summary>
		/// Offsets that getRoundCellByPos tries, in this order: the unshifted coordinate first,
		/// then -1, then +1.
		/// </summary>
		public static int[] paramXList = new int[] {0, -1, 1};
		public delegate void LoadScene3DCompleteDelegate (int errorId);

    /// <summary>
    /// Set when Open3DScene starts loading. OnLoadSceneProgressFrame measures MIN_TIME from this
    /// value.
    /// </summary>
    private float starLoadTime = 0;
		public void Open3DScene (int mapId, LoadScene3DCompleteDelegate compFunc) {
		    GlobalVar.isMapLoading = true;
            // Stored before the early returns, so the failure and same-map paths also reach the
            // caller through _LoadCompleteCallBack.
            this.compFunc = compFunc;
				MapConfigData _confiData = MapConfigData.getConfigData (mapId);
				string _currScene = _confiData.scene;
				if (string.IsNullOrEmpty (_currScene)) {
						// With no scene name configured, error 111500 is reported and the current
						// scene is left untouched.
						this._LoadCompleteCallBack (111500);
						return;
				}
				if (currSceneId == mapId) {
						//同一张地图再次进入时不需要做这些事情
						this._LoadCompleteCallBack (0);
						return;
				}
				// This must run before currSceneId is assigned, because DestoryCurrScene resets it
				// to 0 and releases the previous map's pending loads and resources.
				DestoryCurrScene ();
				currSceneId = mapId;
				currSceneName = _currScene;
				_mapConfig = _confiData;

				_lanNum = 105033;
				if (CommonUtil.isApplePlatform) {
						_lanNum = 105035;
				}
				// The second argument to LoadingScreenData.getData starts at 0. Later steps raise
				// it to 5, then 5 to 48, 48, 48 to 88, 88 to 98, and finally 98.
				MsgUtil.callFunc ("WIN_SHOW_HIDE", WinParam.getWinParam ("LoadingScreenWindow", 1, LoadingScreenData.getData (100, 0, LanUtil.getValue (_lanNum), 3)));

				starLoadTime = Time.realtimeSinceStartup;
				loadMpt ();

		}

		/// <summary>
		/// Returns -1 when no map is open. Returns LoadState.LOADING while the mpt file or scene
		/// bundle is still queued in LoadManager, or while the progress-frame timer is registered.
		/// Returns LoadState.NONE when none of the checks match.
		/// </summary>
		public int isMapLoading () {
				if (currSceneId == 0)
						return -1;
				if (LoadManager.getInstance ().isLoading (this.mptPath, onMptLoaded)) {
						return LoadState.LOADING;
				}
				if (LoadManager.getInstance ().isLoading (this.scenePath, OnServerResLoadComplete)) {
						return LoadState.LOADING;
				}
				if (FrameTimerManager.getInstance ().hasFunction (OnLoadSceneProgressFrame) != -1) {
						return LoadState.LOADING;
				}
				if (this._loadState == (int)(LState.Complete))
						return LoadState.LOADING;
				return LoadState.NONE;
		}


		/// <summary>
		/// 显示或者隐藏最上层地图(无参考地图)模型
		/// </summary>
		/// <param name="val"></param>
		public void showSceneMesh (bool val)
		{
				// The mesh is rebuilt from the mpt navigation data on every call, so mptRes must
				// already be loaded.
				if (val) {
						//3d模型
						GameObject _mapMeshObj = ContainerUtil.getConainer ("MapMeshObj");
						if (_mapMeshObj == null) {
								_mapMeshObj = UICreate.createGameObject (null);
								_mapMeshObj.name = "MapMeshObj";
						}
						_mapMeshObj.SetActive (true);
						int i = 0;
						MeshFilter _mf = _mapMeshObj.GetComponent<MeshFilter> ();
						if (_mf == null) {
								_mf = _mapMeshObj.AddComponent<MeshFilter> ();
						}
						MeshRenderer _mr = _mapMeshObj.GetComponent<MeshRenderer> ();
						if (_mr == null) {
								_mr = _mapMeshObj.AddComponent<MeshRenderer> ();
						}
						Mesh _mesh = _mf.mesh;
						int _p_nums = mptRes.mapData.verList.Count;
						Vector3[] _p_list = new Vector3[_p_nums];
						//填充p点集
						for (i = 0; i < _p_nums; i++) {
								// Mpt vertex units are divided by 100. For example, (250, 0,
								// -1200) becomes (2.5, 0, -12).
								_p_list [i] = mptRes.mapData.verList [i] / 100f;
						}
						//填充索引数组
						int _ti = 0;
						_p_nums = mptRes.mapData.cellList.Count;
						// Each cell gives three indices in p1, p2, p3 order, so 4 cells fill a
						// 12-entry triangle array.
						int[] _tri_list = new int[_p_nums * 3];
						for (i = 0; i < _p_nums; i++) {
								_tri_list [_ti] = mptRes.mapData.cellList [i].p1_index;
								_tri_list [_ti + 1] = mptRes.mapData.cellList [i].p2_index;
								_tri_list [_ti + 2] = mptRes.mapData.cellList [i].p3_index;
								_ti += 3;
						}

						// Clearing first drops the previous triangles, which could reference
						// vertices beyond the new, shorter array.
						_mesh.Clear ();//显示多边形
						_mesh.vertices = _p_list;
						_mesh.triangles = _tri_list;

						_mr = _mapMeshObj.GetComponent<MeshRenderer> ();
						// getMaterial returns null until ShaderMananger has finished loading its
						// bundle.
						_mr.material = ShaderMananger.getInstance ().getMaterial ("wireframe");
				} else {
						GameObject _mapMeshObj = ContainerUtil.getConainer ("MapMeshObj");
						if (_mapMeshObj != null) {
								_mapMeshObj.SetActive (false);
						}
				}
		}

		/// <summary>
		/// 销毁当前地图场景
		/// </summary>
		public void DestoryCurrScene () {
				LogManager.getInstance ().showLog ("DestoryCurrScene:" + currSceneName);
				// The Unity scene is unloaded at once when loading reached Complete; an earlier
				// in-flight scene is unloaded when its async load finishes.
				if (this._loadState == (int)(LState.Complete) && !string.IsNullOrEmpty (currSceneName)) {
						SceneManager.UnloadSceneAsync (currSceneName);
						currSceneName = null;
				} else if (async != null && !string.IsNullOrEmpty (currSceneName)) {
						// The progress timer is stopped so it cannot call onAsyncDone for the
						// abandoned load.
						FrameTimerManager.getInstance ().removeCallback (OnLoadSceneProgressFrame);
						string loadingScene = currSceneName;
						// The name is copied to a local because currSceneName is cleared on the
						// next line, before the load completes.
						async.completed += (op) => SceneManager.UnloadSceneAsync (loadingScene);
						currSceneName = null;
				}
				async = null;


		
				// Each pending load is unregistered with the same callback it was started with.
				// Loaded resources are returned under GAME_OBJECT_NAME, the owner key that
				// getResource used.
				if (scenePath != null) {
						LoadManager.getInstance ().removeLoad (scenePath, OnServerResLoadComplete);
						scenePath = null;
				}
				if (sceneRes != null) {
						LoadManager.getInstance ().returnResource (sceneRes, GAME_OBJECT_NAME);
						sceneRes = null;
				}

				if (mptPath != null) {
						LoadManager.getInstance ().removeLoad (mptPath, onMptLoaded);
						mptPath = null;
				}
				if (mptRes != null) {
						LoadManager.getInstance ().returnResource (mptRes, GAME_OBJECT_NAME);
						mptRes = null;
				}
				// Zero tells onMptLoaded, OnServerResLoadComplete and onAsyncDone that the map was
				// torn down, so any late callback drops its result.
				currSceneId = 0;
				_loadState = (int)LState.None;
		}

		/// <summary>
		/// 载入地图mpt文件
		/// </summary>
		private void loadMpt () {
				mptPath = _mapConfig.res_mpt;
				// The loading text key depends on whether the newest copy sits in the local
				// package. Apple platforms always use their own key.
				if (UrlManager.isNewestFileInInlay (mptPath) == (int)UrlFromType.LOCAL_ROM) {
						_lanNum = 105031;
				} else {
						_lanNum = 105033;
				}
				if (CommonUtil.isApplePlatform) {
						_lanNum = 105035;
				}
				// On success, onMptLoaded continues the chain. On failure, onLoadMptError reports
				// 111500.
				LoadManager.getInstance ().Load ((int)EResType.RIL_ResType_Default, mptPath, onMptLoaded, null, 99, onLoadMptError);
		}

		private void onLoadMptError (LoadRequest request) {
				LogManager.getInstance ().showLog ("onLoadMptError:" + request.url);
				_LoadCompleteCallBack (111500);
		}

		private void onMptLoaded (LoadRequest lr, object obj) {
				// A result that arrives after DestoryCurrScene is only logged.
				if (currSceneId == 0) {
						LogManager.getInstance ().showLog ("onMptLoaded:" + lr.url);
						return;
				}
				MsgUtil.callFunc ("WIN_SHOW_HIDE", WinParam.getWinParam ("LoadingScreenWindow", 1, LoadingScreenData.getData (100, 5, LanUtil.getValue (_lanNum), 3)));

				// The resource is claimed under GAME_OBJECT_NAME so DestoryCurrScene can return it
				// with the same owner key.
				mptRes = LoadManager.getInstance().getResource(lr,GAME_OBJECT_NAME) as MptLoadParam;
				
				// The scene bundle download starts before the justMpt check. When justMpt is set,
				// the caller is told success while the bundle keeps loading.
				loadSceneRes ();
				if (justMpt) {
						_LoadCompleteCallBack (0);
						return;
				}	
		}

		/// <summary>
		/// 载入三d场景资源
		/// </summary>
		private void loadSceneRes () {
				_loadState = (int)LState.SceneRes;
				scenePath = UrlManager.fixFileSuffix (_mapConfig.res_ab);
				if (UrlManager.isNewestFileInInlay (scenePath) == (int)UrlFromType.LOCAL_ROM) {
						_lanNum = 105031;
				} else {
						_lanNum = 105033;
				}
				if (CommonUtil.isApplePlatform) {
						_lanNum = 105035;
				}
				// OnProcessLoad receives download progress. Completion goes to
				// OnServerResLoadComplete, and failure goes to OnServerResLoadError.
				LoadManager.getInstance ().LoadSceneUnity3d (scenePath, OnServerResLoadComplete, null, OnServerResLoadError, OnProcessLoad);
		}

    

		private void OnServerResLoadComplete (LoadRequest lr,object obj) {
				// A bundle that finishes after DestoryCurrScene is neither claimed nor turned into
				// a scene.
				if (currSceneId == 0) {
						//地图已经销毁
						return;
				}
				sceneRes = LoadManager.getInstance ().getResource (lr, GAME_OBJECT_NAME);
				LoadLevel ();
		}

		private void OnProcessLoad (float processValue)	{
				if (justMpt) {
						return;
				}
				// Download progress maps onto 5 to 48. For example, p = 0.5 gives 5 + (int)21.5 =
				// 26.
				MsgUtil.callFunc ("WIN_SHOW_HIDE", WinParam.getWinParam ("LoadingScreenWindow", 1, LoadingScreenData.getData (100, 5 + ((int)(43 * processValue)), LanUtil.getValue (_lanNum), 3)));
		}

		/**
	 * 场景数据已完成下载，进行场景时刻
	 * 
	 */
		private void LoadLevel () {
				if (!justMpt)
						MsgUtil.callFunc ("WIN_SHOW_HIDE", WinParam.getWinParam ("LoadingScreenWindow", 1, LoadingScreenData.getData (100, 48, LanUtil.getValue (_lanNum), 3)));
				
				//转换为异步加载（分多次计算，时钟最大周期0.1秒）
				FrameTimerManager.getInstance ().add ("MapLoad", 0.01f, OnLoadSceneProgressFrame, -1, null, 10);
				// Additive mode keeps the other loaded scenes. That is why onAsyncDone activates
				// this map by name and teardown unloads it by name.
				async = SceneManager.LoadSceneAsync (currSceneName, LoadSceneMode.Additive);
				async.priority = 999;
		}

		private void onAsyncDone () {
				// If the map was destroyed while Unity was still loading, the finished scene is
				// unloaded and the timer removed instead of activating it.
				if (currSceneId == 0) {
						if (!string.IsNullOrEmpty (currSceneName)) {
								SceneManager.UnloadSceneAsync (currSceneName);
								FrameTimerManager.getInstance ().removeCallback (OnLoadSceneProgressFrame);

								currSceneName = null;
						}
						return;
				}
				Scene destScene = SceneManager.GetSceneByName (currSceneName);
				// Making the additively loaded map the active scene is what lets _loadState become
				// Complete. That Complete state is what DestoryCurrScene checks before unloading
				// the scene at once.
				SceneManager.SetActiveScene (destScene);
				_loadState = (int)LState.Complete;
				if (!justMpt)
						_LoadCompleteCallBack (0);
		}

		private void HandleSceneCommandGoGame () {
		}

		private void OnServerResLoadError (LoadRequest lr) {
				string _info = "Load 3d Scene error ";
				// A request with a wwwObj adds the URL, the timeout note and the error text.
				// Otherwise only the base message is logged.
				if (lr != null && null != lr.wwwObj) {
						_info += ",url: " + lr.requestURl;
						if (lr.isTimeOut)
								_info += ", is time out ,";
						_info += lr.wwwObj.error;
				}
				Debug.LogError (_info);
        _LoadCompleteCallBack (111500);
		}  

		/// <summary>
		/// Runs on the frame timer. While Unity loads, the value is 48 + progress * 40, so 0.5
		/// gives 68. After isDone it waits out MIN_TIME from starLoadTime: 0.5 s elapsed with
		/// MIN_TIME 1 gives 88 + 5 = 93. Once that time has passed, it shows 98 and calls
		/// onAsyncDone.
		/// </summary>
		private void OnLoadSceneProgressFrame (float deltaTime = 0.0f) {
				if (null != async) {
						if (!(async.isDone)) {
								if (!justMpt && currSceneId != 0)
										MsgUtil.callFunc ("WIN_SHOW_HIDE", WinParam.getWinParam ("LoadingScreenWindow", 1, LoadingScreenData.getData (100, (int)(48 + async.progress * 40), LanUtil.getValue (_lanNum), 3)));
						} else {
								//用帧率控制
								float _deltaTime = Time.realtimeSinceStartup - starLoadTime;
								if (_deltaTime < MIN_TIME) {
										if (currSceneId != 0)
												MsgUtil.callFunc ("WIN_SHOW_HIDE", WinParam.getWinParam ("LoadingScreenWindow", 1, LoadingScreenData.getData (100, (int)(88 + 10 * (_deltaTime / MIN_TIME)), LanUtil.getValue (_lanNum), 3)));
						} else {
								if (currSceneId != 0)
										MsgUtil.callFunc ("WIN_SHOW_HIDE", WinParam.getWinParam ("LoadingScreenWindow", 1, LoadingScreenData.getData (100, 98, LanUtil.getValue (_lanNum), 3)));
								onAsyncDone ();

						}
				}
		}
		}
		/// <summary>
		/// 加载场景完毕，回调指定准备2d层界面信息，
		/// </summary>
		/// <param name="errorId"></param>
		private void _LoadCompleteCallBack (int errorId) {
				
				// async is still null when a failure happens before LoadLevel, so the screen is
				// set straight to 98 here.
				if (null == async) {
						MsgUtil.callFunc ("WIN_SHOW_HIDE", WinParam.getWinParam ("LoadingScreenWindow", 1, LoadingScreenData.getData (100, 98, LanUtil.getValue (_lanNum), 3)));
				}
				FrameTimerManager.getInstance ().removeCallback (OnLoadSceneProgressFrame);
				// Cleared after the call so one Open3DScene request is answered once.
				if (null != compFunc) {
						compFunc (errorId);
						compFunc = null;
				}
		}

    //路点处理：服务器路点不一定能正常去到，需要用A*出来的路点进行替代 

    #region 获取2d层路点处理

    /// <summary>
    /// 再次获取一条从主角到终点路点的纠正坐标路径
    /// 看资料分析： 客户端要取一个下层的路线，然后取Y轴最高点，计算最合适路径
    /// </summary>
    /// <param name="st"></param>
    /// <param name="et"></param>
    /// <returns></returns>
    public List<Vector3> genWholePath(Vector3 st, Vector3 et)
    {
        //先判断是否直通没因素
        if (mptRes == null || mptRes.mapData==null || mptRes.mapData.nav == null)
        {
            // Without nav data no path can be built, so the caller gets null.
            return null;
        }

        //得到终点cell;
        CrossPlaneData _et_cellData = getInstance().getCellByPos(et, 500);

        Cell et_cell;
        // When et lies over no cell, the target moves to the last point where the straight ray
        // from st crosses the mesh. Fewer than two crossings leave no usable target.
        if (_et_cellData == null)
        {
            List<CrossPlaneData> _crossList = getInstance().getRayCrossList(st, et);
            if (_crossList == null || _crossList.Count <= 1)
            {
                return null;
            }
            et = _crossList[_crossList.Count - 1].getCrossPoint();
            et_cell = _crossList[_crossList.Count - 1].cell;
        }
        else
        {
            et_cell = _et_cellData.cell;
        }

        // The start is searched in a 3x3 neighbourhood, so a position just off a cell edge still
        // resolves.
        CrossPlaneData st_cellData = getInstance().getRoundCellByPos(st, 500);
        if (st_cellData == null)
        {
            return null;
        }
        else
        {
            //从AStar获取大区域的 开始与结束的区域连接
            List<LinkStruct> _LinkList = MapDivider.instance.findPath(st_cellData.cell.areaId, et_cell.areaId);
            // If the area search returns no links, a single nav search from st to et is used.
            if (_LinkList == null || _LinkList.Count == 0)
            {
                return mptRes.mapData.nav.findPath(st, et);
            }
            else
            {
                List<Vector3> _wholePathList = new List<Vector3>();
                int  _leg = _LinkList.Count;
                int i;
               

                // Each link adds the nav path from the current start to the jump point, then the
                // jump's midPoints, and moves the start to the jump's target. After the last link,
                // the path to et is appended. Two links give st to J1, mid1, T1 to J2, mid2, T2 to
                // et.
                for (i = 0; i < _leg; i++)
                {
                    List<Vector3> _linkPath;
                    LinkStruct linkStruct = _LinkList[i];
                    //根据区域连接的对象  得到 对应的跳跃点
                    JumpPoint _jumpPoint = MapDivider.instance.getJumpPointData(linkStruct.jumpPointKey);

                    //把当前点 到 跳跃点的所有路点加入总路点;
                    _linkPath = mptRes.mapData.nav.findPath(st, new Vector3(_jumpPoint.posX, _jumpPoint.posY, _jumpPoint.posZ));
                    //把开始点的位置更新为 跳跃的对方位置
                    st = new Vector3(_jumpPoint.targetX, _jumpPoint.targetY, _jumpPoint.targetZ);
                   
                    //把跳跃点的坐标直接存储
                    if (_linkPath != null && _linkPath.Count > 0)
                    {
                        _wholePathList.AddRange(_linkPath) ;
                    }
                    //传送点坐标
                    if (_jumpPoint.midPoints != null && _jumpPoint.midPoints.Count > 0)
                    {
                    	_wholePathList.AddRange(_jumpPoint.midPoints) ;
                    }
					
                    //最后一段路面处理
                    if (i == _leg - 1)
                    {
                        _linkPath = mptRes.mapData.nav.findPath(st,et);
                        if (_linkPath != null && _linkPath.Count >0)
                        {
                            _wholePathList.AddRange(_linkPath);
                        }
                    }
                }
                return _wholePathList;
            }
        }
    }

    /// <summary>
    /// Guarded nav search that returns null until an mpt is loaded.
    /// </summary>
    public List<Vector3> findPath (Vector3 st, Vector3 et)
	{
		if (mptRes == null || mptRes.mapData==null || mptRes.mapData.nav == null) {
			return null;
		}
		return mptRes.mapData.nav.findPath (st, et);
	}

	public List<Vector3> findPath (float sx, float sy, float sz, float ex, float ey, float ez)
	{
		return this.findPath (new Vector3 (sx, sy, sz), new Vector3 (ex, ey, ez));
	}

	public CrossPlaneData getCellByPos (float px, float py, float pz, int offsetH = 500, int areaid = -1)
	{
		return this.getCellByPos (new Vector3 (px, py, pz), offsetH, areaid);
	}
	
	public CrossPlaneData getCellByPos (Vector3 pos, int offsetH = 500, int areaid = -1) {

	
		// The probe point is pos minus offsetH times Direction2D.Y_AXIS. findClosestCell then
		// searches along that axis, and areaid -1 is passed through unchanged.
		Vector3 _upPos = pos - offsetH * Direction2D.Y_AXIS;
		// Needs mptRes loaded, because this method does not check it.
		CrossPlaneData _cell = mptRes.mapData.nav.findClosestCell (_upPos, Direction2D.Y_AXIS, areaid);
        return _cell;
	}

	public CrossPlaneData getRoundCellByPos (Vector3 pos, int offsetH = 500, int areaid = -1)
	{
		CrossPlaneData _cell = this.getRoundCellByPos (pos.x , pos.y , pos.z, offsetH, areaid);
		return _cell;
	}
	
	public CrossPlaneData getRoundCellByPos(float px, float py, float pz, int offsetH = 500, int areaid = -1) {
		CrossPlaneData _nearBy;
		// x and z are floored and y is truncated. For example, (10.7, 3.9, -2.3) becomes (10, 3,
		// -3); flooring gives -3 for z where truncation would give -2.
		Vector3 _nearPos = new Vector3 ( Mathf.FloorToInt( px) , (int)(py) ,Mathf.FloorToInt(pz));
		int i;
		int j;
		Vector3 _testPos = new Vector3 ();
		_testPos.y = _nearPos.y;
		// The x,z offsets are tried in the order (0,0), (0,-1), (0,+1), (-1,0) and so on, and the
		// first cell found is returned.
		for (i = 0;i< 3; i ++) {
			for (j = 0; j < 3; j++) {
				//按x,z轴偏移一个像素查找
				
                _testPos.x =_nearPos.x + paramXList[i] ;
                _testPos.z =_nearPos.z + paramXList[j];
                _nearBy = this.getCellByPos (_testPos, offsetH, areaid);
				if(_nearBy!=null){
					//坐标调高,避免跳过障碍物
					_testPos.y = Mathf.CeilToInt( _nearBy.pos.y);
					// foundPos gets the probed x and z, with y rounded up from the hit cell's
					// position, so 3.2 becomes 4.
					_nearBy.foundPos = _testPos;
					return _nearBy;
				}
			}
		}
		return null;
	}

    
	/// <summary>
	/// Needs mptRes loaded. Returns the nav's list of crossings for the segment from st to et.
	/// </summary>
	public List<CrossPlaneData> getRayCrossList (Vector3 st, Vector3 et){
		return mptRes.mapData.nav.rayPointList ( st, et);
	}

    /// <summary>
    /// 计算地图包围器中,1根射线,从 st起点位置 依照dir及 长度 射出一条线,经过的最后2d三角形边
    /// </summary>
    /// <param name="st"></param>
    /// <param name="startCell"></param>
    /// <param name="dir"></param>
    /// <param name="len"></param>
    /// <returns></returns>
    public Line2D rayCrossLastLine(Vector3 st, Cell startCell, Vector3 dir, float len = -1)
	{
		// Passes straight through to the nav data, so mptRes must already be loaded.
		return mptRes.mapData.nav.rayCrossLastLine (st, startCell, dir, len);
	}

    /// <summary>
    /// 从st开始的射线,沿着dir方向与2d三角形作相关测试,得到经过的点集(相交区域的右顶点)
    /// </summary>
    /// <param name="st"></param>
    /// <param name="dir"></param>
    /// <param name="len"></param>
    /// <returns></returns>
	public List<CrossLinePoint> getRayPointList (Vector3 st, Vector3 dir, int len = -1)
	{
		return mptRes.mapData.nav.rayPointList (st, dir, len);
    }

    /// <summary>
    /// 根据二d3角形顶点索引，获得二d3角形
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public Cell getCellByIndex (int index)
	{
		return mptRes.mapData.nav.getCell (index);
    }

	/// <summary>
	/// 用于玩家，判断主角是否可以走过去
	/// </summary>
	/// <returns><c>true</c>, if walk path was caned, <c>false</c> otherwise.</returns>
	/// <param name="st">St.</param>
	/// <param name="et">Et.</param>
	public bool CanWalkThePath (Vector3 st, Vector3 et)
	{
		List<CrossPlaneData> _cpdList = this.getRayCrossList (st, et);
		if (_cpdList == null || _cpdList.Count == 0) {
			return false;
		}
		// Only the last crossing is tested. The path counts as walkable when the ray reaches et in
		// x and z, and height is not compared.
		CrossPlaneData _end = _cpdList [_cpdList.Count - 1];
		Vector3 _hit = _end.getCrossPoint ();
		if (MathUtil.equalsVector2 (_hit.x, _hit.z, et.x, et.z)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// 计算当前坐标是否在当前地图的安全区
    /// </summary>
    /// <param name="pos"></param>
    /// <returns></returns>
    public bool isInSafeArea (Vector3 pos)
	{
		if (this._mapConfig == null)
			return false;
		List<SafeAreaData> _safeList = this._mapConfig.safeAreaList;
		int _len = _safeList.Count;
		// One containing area is enough. A missing config or an empty list gives false.
		for (int i = 0; i < _len; i++) {
			SafeAreaData _areaData = _safeList [i];
			if (_areaData.isInSafeArea (pos)) {
				return true;
			}
		}
		return false;
    }
    #endregion
}
