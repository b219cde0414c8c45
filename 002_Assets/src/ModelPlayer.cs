/*
 * Shows a character model, mostly inside UI, by wrapping a UserPlayer that loads its body under a
 * given parent. init stores position, angle, scale and callbacks, replaces any previous UserPlayer
 * and starts loading. When the body is loaded, updateModel reparents and places the root, applies
 * the stored action and fires the C# and Lua callbacks once each. Settings made before loading,
 * such as action, angle and gray, are kept in fields and applied on load, while later calls act on
 * Avatar directly. Drag rotation and a periodic render queue reset both run on the frame timer,
 * and dispose releases the model, the drag background and both timer callbacks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

/**
 * 老模型显示类 
 */
public class ModelPlayer
{
    public delegate void LoadCallback();

    private UserPlayer playerModel = null;
    public UsData modelData = null;

    private GameObject _parent = null; //父对象
    private Vector3 _position;         //位置
    private Vector3 _angle;            //角度
	/// <summary>
	/// Set once the angle comes from setDir or drag rotation, so later init calls keep that angle
	/// instead of the one passed in.
	/// </summary>
	private bool isSetAngle = false;
    private float _scale;              //缩放  	
    private int _aciton;               //动作     
    public LoadCallback _loadCallback; //加载完成回调    

    /// <summary>
    /// Lua callback pair set by addLuaLoadedCallBack; updateModel calls the function with the table
    /// as its argument and then clears both, so it fires once.
    /// </summary>
    private LuaTable callBackTable;
    private LuaFunction callBackFun;

    private bool _rotEnable = false;   //模型可旋转
    private AtlasImage rotBg;
    private bool isRotStart = false;
    private float startRot = 0.0f;
    private float startPos = 0.0f;

    private UIWidget widget;
    private int offset;
    private int sortType;
    private int renderQueue;
    private bool isResetQueue = false;
    private float lastSetTime = 0f;

    /// <summary>
    /// _gray starts true, but gray is only re-applied on load or setActive after setGray has been
    /// called, which sets hasSetGray.
    /// </summary>
    bool _gray = true;
    bool hasSetGray = false;
    /// <summary>
    /// Handed to EffectUitl.setShader on both the gray call and the call that turns gray off.
    /// </summary>
    Dictionary<int, Shader> shaderDic = new Dictionary<int, Shader>();
    private ShaderLoadParam slp;
    private string _shaderUrl;
	private string _grayShader = "Transparent_Gray";
	/// <summary>
	/// Minimum real-time gap between render queue resets. init sets it to 0.001 s, and ResetQueue
	/// raises it to 1 s once more than 8 s have passed since init.
	/// </summary>
	private float intervalTime = 0.01f;
	private float intervalSetTime = 0f;

    public ModelPlayer()
    {
    }

    /**
     * lua直接设置回调函数的入口
     */
    public void addLuaLoadedCallBack(LuaTable tb, LuaFunction lf)
    {
        callBackTable = tb;
        callBackFun = lf;
    }

    /*
     * UI模型初始化
     */
    public void init(GameObject parent, Vector3 position, Vector3 angle, UsData data, LoadCallback loadCallBack = null, float scale = 1.5f)
    {
        _parent = parent;
        _position = position;
		if(!isSetAngle){
			this._angle = angle;
		}
        this._scale = scale;
        _loadCallback = loadCallBack;
        data.showShadow = false;
        modelData = data;
        modelData.space_id = PlayerData.getInstance().data.space_id;
        // Each init disposes the previous model and loads a new one. isFinishLoad stays false
        // until updateModel runs, so setRenderQueue and updateBody wait for it.
        isFinishLoad = false;
        if (playerModel != null)
        {
            playerModel.dispose(); 
		}
        playerModel = new UserPlayer(parent);
        playerModel.parent = parent;
        playerModel.stateCanChange = false;
        playerModel.data = modelData;
        playerModel.anData.IsUI = modelData.IsUI;
        playerModel.loadBodyCompleteCallBack = new VoidCallback(updateModel);
        playerModel.loadBody();
		
		// Restarts the short reset interval for the next 8 seconds of this model.
		this.lastSetTime = 0;
		this.intervalTime = 0.001f;
		this.intervalSetTime = Time.realtimeSinceStartup;
    }

    /*
     * 设置UI模型的是否可以旋转
     */
    public void setRotEnable(bool val, float px, float py, int width, int height, int depth)
    {
        if (val)
        {
            if (rotBg == null)
            {
                // Created once and reused on later calls. The alpha of 0.01 below leaves it nearly
                // invisible while it still serves as the drag area.
                rotBg = UICreate.createUIAtlasImage(_parent, "iconantlas1", "xxpzdi", 0, 0, 400, 400);
                rotBg.mainContent.name = "rotBg";
            }
            rotBg.SetDimensions(width, height);
            rotBg.setDepth(depth);
            rotBg.setLocation(_position.x + px, _position.y + py);
			rotBg.mainContent.transform.localScale = Vector3.one;
            rotBg.alpha = 0.01f;
			
			// Listeners are added only when switching from disabled to enabled, so repeated calls
			// with true do not register them twice.
			if (_rotEnable != val) {
		            rotBg.addClickFuntion(new UIEventListener.VoidDelegate(this.onMouseDown));
		            rotBg.addMouseUpFuntion(new UIEventListener.VoidDelegate(this.onMouseUp));
			}
        }
        else
        {
            if (rotBg != null) {
                rotBg.removeClickFuntion(new UIEventListener.VoidDelegate(this.onMouseDown));
                rotBg.removeClickFuntion(new UIEventListener.VoidDelegate(this.onMouseUp));
				rotBg.clearListener();
			}
        }

        _rotEnable = val;
    }

    void onMouseDown(GameObject go) {
        if (this.Avatar == null) {
            return;
        }

        if (!this.isRotStart)
        {
            this.isRotStart = true;
            // Rotation is relative to the press. The mouse x and the model's y angle are saved,
            // and onModelRoting sets the angle to the saved angle minus the horizontal drag, e.g.
            // 30 degrees and a drag of +50 pixels give -20. The timer callback runs until
            // onMouseUp or dispose removes it.
            this.startPos = Input.mousePosition.x;
            this.startRot = this.Avatar.transform.localEulerAngles.y;
            FrameTimerManager.getInstance().add("modelRot", 0.001f, onModelRoting, -1);
        }
    }
    void onMouseUp(GameObject go)
    {
        if (this.isRotStart)
        {
            this.isRotStart = false;
            FrameTimerManager.getInstance().removeCallback(onModelRoting);
        }
    }

    private void onModelRoting(float val) {
        float dif = Input.mousePosition.x - this.startPos;
        float rot = this.startRot - dif;
		
		this.isSetAngle = true;

        this.Avatar.transform.localEulerAngles = new Vector3(0, rot, 0);
    }

    /*
     * 模型销毁
     */
    public void dispose()
    {
        if (playerModel != null) {
            playerModel.dispose();
        }
        if (rotBg != null) {
            rotBg.dispose();
            rotBg = null;
        }

        FrameTimerManager.getInstance().removeCallback(onModelRoting);
        FrameTimerManager.getInstance().removeCallback(ResetQueue);
    }

    /**
     * 设置渲染队列
     */

    int _renderQueue = -1;
    public void setRenderQueue(int index) {
        // -1 means no override. Otherwise the queue goes to every renderer under the parent, not
        // only the avatar, and only if loading has finished.
        this._renderQueue = index;
        if (_renderQueue == -1) return;

        if (isFinishLoad) {
            Renderer[] allRenderer = _parent.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < allRenderer.Length; i++) {
                allRenderer[i].material.renderQueue = _renderQueue;
            }
        }
    }

    private bool isFinishLoad = false;
    private UsData usData = null;

    private void updateModel() {
        // With no parent, the loaded root is destroyed instead of shown.
        if (this._parent == null) {
            GameObject.Destroy(Avatar);
            return;
        }
        isFinishLoad = true;
        // UI models are moved to layer 5, Unity's default UI layer; other models take the parent's
        // layer.
        if (modelData.IsUI) {
            EffectUitl.transLayer(Avatar, 5);
        } else {
            Avatar.layer = this._parent.layer;
        }
		
		Avatar.transform.parent = _parent.transform;
        Avatar.transform.localScale = Vector3.one * this._scale;
        Avatar.transform.localPosition = _position;
        Avatar.transform.localEulerAngles = _angle;
		
		EffectUitl.resetShader(Avatar.transform);

        // Applies the action stored by setAction before loading finished.
        setAction(_act); //动作  

        //调用过来的回调
        if (_loadCallback != null)
        {
            _loadCallback();
            _loadCallback = null;
        }

        //调用lua回调
        if (callBackTable != null && callBackFun != null)
        {
            callBackFun.Call(callBackTable);
            callBackTable = null;
            callBackFun = null;
        }

        // Re-applies gray only when it was requested and is on; turning gray off is handled by
        // setGray itself.
        if (hasSetGray && _gray) {
            this.setGray(_gray);
        }
    }

    /*
     * 设置模型的位置
     */
    public void setPosition(float pos_x, float pos_y, float pos_z)
    {
        _position = new Vector3(pos_x, pos_y, pos_z);
        if (Avatar != null)
        {
            Avatar.transform.localPosition = _position;
        }
    }

    /*
     * 获取模型的位置
     */
    public Vector3 getPosition()
    {
        return _position;
    }


    /*
     * 设置模型的方向
     */
    public void setDir(int dir)
    {
		// Direction is converted to a y rotation of 90 - dir, e.g. dir 0 gives 90 degrees and dir
		// 90 gives 0.
		this._angle = new Vector3(0, 90 - dir, 0);
		isSetAngle = true;
        if (Avatar != null) Avatar.transform.localEulerAngles = this._angle;
	}

    /*
     * 设置模型的动作
     */
	int _act = 0;
    public void setAction(int act) {
        _act = act;
        if (Avatar != null) {
            playerModel.forceUpdate(act, false, -1, 0, false, -1, 0);
        }
    }

    /**
     * 更新模型显示
     */
    public void updateBody(UsData data) {
        // Applied to the model only if loading has already finished; before that it is only
        // stored.
        usData = data;
        if (isFinishLoad) {
            updateBody();
        }
    }
    private void updateBody() {
        if (this.usData == null) {
            return;
        }
        this.playerModel.data = usData;
    }

    public void setActive(bool show) {
        if (this.playerModel != null && this.playerModel.avatar != null) {
            this.playerModel.avatar.SetActive(show);
            if (this.hasSetGray && this._gray) {
                this.setGray(this._gray);
            }
        }
	}

    /*
     * 获取模型root是为了做UI特效 提供数据
     */
    public GameObject Avatar
    {
        get
        {
            // Requires init to have run first, since it reads playerModel.
            return playerModel.root;
        }
    }

    /*
     * 设置模型渲染队列 
     */
    private int FinalRenderQueue {
        get {
            // Follows the widget's draw call each time it is read and adds offset. Without a draw
            // call it returns the last computed value, 0 at start, which ResetQueue treats as not
            // ready.
            if (widget != null && widget.drawCall != null) {
                renderQueue = widget.drawCall.finalRenderQueue + offset;
            }
            return renderQueue;
        }
    }
    /// <summary>
    /// Runs one reset at once, then repeats ResetQueue on the frame timer every 0.01 s until
    /// dispose removes it.
    /// </summary>
    public void SetRenderQueue(SimpleComponent sc, int offset = 1, int sortType = 2) {
        if (sc == null || sc.widget == null) return;
        widget = sc.widget;
        this.offset = offset;
        this.sortType = sortType;
        this.isResetQueue = true;

        this.ResetQueue(0);
        FrameTimerManager.getInstance().add("UIEffect_SetRenderQueue", 0.01f, ResetQueue);
    }

    float resetLayerTime = 0;
    void ResetQueue(float deltaTime = 0) {
        if (this.Avatar == null || !this.isResetQueue) return;
        
		// lastSetTime changes only when materials are actually updated, so a skipped or not-ready
		// call does not delay the next try.
		if (Time.realtimeSinceStartup - this.lastSetTime < this.intervalTime) {//小于间隔时间，不设置，减少效率开销
            return;
		}
		
		if (Time.realtimeSinceStartup - this.intervalSetTime > 8) {
			this.intervalTime = 1;
		}

        int refValue = FinalRenderQueue;
        if (refValue == 0) {
            return;
        }
        // Collects every material under the model and the distinct render queue values they
        // currently use.
        List<int> originalRenderQueue = new List<int>();
        List<Material> materialsCache = new List<Material>();
        Renderer[] allRenderer = Avatar.GetComponentsInChildren<Renderer>();
        for (int i = 0; i < allRenderer.Length; i++) {
            Material[] materials = allRenderer[i].materials;//可能动态生成活着改变材质，都会导致引用丢失.需要每次都用renderer.materials进行检索
            for (int k = 0; k < materials.Length; k++) {
                materialsCache.Add(materials[k]);
                int matRenderQueue = materials[k].renderQueue;
                if (!originalRenderQueue.Contains(matRenderQueue)) {
                    originalRenderQueue.Add(matRenderQueue);
                }
            }
        }
        // sortType 1 puts every material on the reference queue.
        if (sortType == 1) {
            for (int i = 0; i < materialsCache.Count; i++) {
                materialsCache[i].renderQueue = refValue;
                this.lastSetTime = Time.realtimeSinceStartup;
            }
        } else {
            // Otherwise relative order is kept: distinct queues are sorted and ranked, and each
            // material gets the reference plus its rank. For example, queues 2450 and 3000 with
            // reference 4000 become 4000 and 4001. Because the order is kept, repeated resets give
            // the same result.
            originalRenderQueue.Sort();
            Dictionary<int, int> originalRenderQueueDic = new Dictionary<int, int>();
            for (int i = 0; i < originalRenderQueue.Count; i++) {
                originalRenderQueueDic.Add(originalRenderQueue[i], i);
            }
            for (int i = 0; i < materialsCache.Count; i++) {
                int index = originalRenderQueueDic[materialsCache[i].renderQueue];
                materialsCache[i].renderQueue = refValue + index;
                this.lastSetTime = Time.realtimeSinceStartup;
            }
		}
		
		EffectUitl.setParticleScaleMode(this.Avatar, true);
		
		// Layer 5 is re-applied at most once per second.
		if (Time.realtimeSinceStartup - this.resetLayerTime > 1) {
			this.resetLayerTime = Time.realtimeSinceStartup;
			EffectUitl.transLayer(Avatar, 5);
		}
    }

    #region 灰色特效

    public void setGray(bool val) {
        this.hasSetGray = true;
        this._gray = val;
        // The shader bundle is loaded on first use; onShaderLoaded then applies whatever _gray
        // holds at that time.
        if (this.slp == null) {
            _shaderUrl = UrlManager.fixFileSuffix("/shader/shader");
            LoadManager.getInstance().LoadShader(_shaderUrl, this.onShaderLoaded);
		} else {
			this.resetGrayState();
		}
    }

    private void onShaderLoaded(LoadRequest param, object paramObj) {
        this.slp = LoadManager.getInstance().getResource(param, "UIEffect") as ShaderLoadParam;
        this.resetGrayState();
    }

    private void resetGrayState() {
        if (this.Avatar == null || this.slp == null) {
            return;
        }

        if (this._gray) {
            // If the gray shader is not in the bundle, the model is left unchanged.
            Shader targetShader = this.slp.getShader(this._grayShader);
            if (targetShader != null) {
                EffectUitl.setShader(this.Avatar.transform, shaderDic, targetShader);
            }
        } else {
            EffectUitl.setShader(this.Avatar.transform, shaderDic, null, 0, null, true);
        }
        
        this.lastSetTime = -1; //这样可以设置，并且强制刷新间隔时间
        this.ResetQueue();
    }

    #endregion
}
