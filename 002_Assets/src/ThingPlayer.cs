/*
 * Ties a scene entity to a per-instance Lua table and loads, shows and unloads its 3D body on
 * demand. The constructor builds the Lua table, hands it this object through setPlayer and
 * registers frameScript with the frame timer. Setting data creates the root object, places it and
 * calls Lua initData. Each frame, checkLoadRes either starts a body load or releases the body
 * through clearRes, depending on view and shield rules. A load runs loadBody, then
 * preLoadBodyComplete, then loadBodyComplete, with one fallback to the default model on error.
 * dispose stops the timer and frees the Lua table and root; it must be called before the object is
 * dropped.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
public class ThingPlayer
{
	protected ThingData _data;

	protected bool _selected;

	/// <summary>
	/// Facing in degrees; the direction setter keeps it within -180..180 and mirrors it into
	/// data.dir.
	/// </summary>
	protected float _currDir = 0f;

	protected AnimatorControl _animationControl;

	/// <summary>
	/// Until this realtime, frameScript keeps turning the head container to the camera;
	/// loadBodyComplete sets it 0.5s ahead.
	/// </summary>
	private float redirTime = 0f;

	protected BoxCollider boxCollider;

	/// <summary>
	/// loadBodyComplete sets this to 2 and clearRes resets it to 0; checkLoadRes only starts a load
	/// while it is 0 and otherwise considers unloading.
	/// </summary>
	protected int loadState = 0;

	/// <summary>
	/// Becomes 1 once a shielded thing has had Lua loadBodyComplete run without a body, so
	/// checkLoadRes does that only once; cleared by clearRes and loadBodyComplete.
	/// </summary>
	protected int justShowName = 0;

	public VoidCallback loadBodyCompleteCallBack = null;

	/// <summary>
	/// URL of the current or pending body load; loadBody skips a request for the same URL, and
	/// clearRes cancels the pending load by it.
	/// </summary>
	protected string _bodyUrl;

	protected U3dLoadParam _res;

	protected GameObject _root = null;

	protected GameObject _avatar = null;

	protected GameObject _parent = null;

	/// <summary>
	/// Position in data units as stored in ThingData; _currentShowPoint is the world position
	/// derived from it at 1/100 scale.
	/// </summary>
	protected Vector3 _currentPoint;

	protected Vector3 _currentShowPoint;

	protected bool viewState = false;

	protected int _curAction = 0;

	/// <summary>
	/// Remaining clip exits before actionEnd fires; -1 means the action repeats until replaced.
	/// </summary>
	protected int _playTime = 0;

	protected int _endAction = 0;

	protected string _endActName;

	private float actSetTime = 0f;

	/// <summary>
	/// Animator play rate and state hash saved by loadBody before the old avatar is destroyed, so
	/// loadBodyComplete can resume the same pose.
	/// </summary>
	private float _actPlayTime = 0f;

	private int _actNameHash = 0;

	protected ActionState modelState;

	/// <summary>
	/// -1 means no rim flash is active; otherwise frameScript restores the shader once realtime
	/// reaches it.
	/// </summary>
	protected float flashEndTime = -1f;

	protected Dictionary<int, Shader> shaderDic = new Dictionary<int, Shader>();

	protected GameObject headContainer = null;

	protected AnimationListener animationListener = null;

	protected AtlasImage shadowSp;

	protected AtlasImage _selectShadow;

	public bool IsUI
    {
        get {
            return _isUI;
        }
        set {
            _isUI = value;
        }
    }


	private Vector4 flashColor = Vector4.zero;

	private float flashWidth = 0.01f;

	private List<ExternalEffect> effectList;

	private bool _isUI = false;

	private bool _doFacing = false;

	private int _targetDir = 0;

	/// <summary>
	/// Turn sign, +2 or -2, set by faceTarget; each frame step is _turnDir * _turnSpeed, i.e. 14
	/// degrees.
	/// </summary>
	private int _turnDir = 0;

	private int _turnSpeed = 7;

	public LuaTable playerLuaTable;

	private bool _isInSafeArea;

	public ThingPlayer(GameObject p = null)
	{
		// Falls back to the shared "Thing" container when no parent is given.
		this._parent = ((!(p == null)) ? p : ContainerUtil.getConainer("Thing"));
		this._currentPoint = default(Vector3);
		this._currentShowPoint = default(Vector3);
		this.modelState = new ActionState();
		this.effectList = new List<ExternalEffect>();
		// The Lua table must exist before setPlayer and before play registers frameScript, because
		// later steps read playerLuaTable.
		this.playerLuaTable = this.createPlayerLuaTable(this.getLuaTableStr());
		LuaFunction luaFunction = this.playerLuaTable.GetLuaFunction("setPlayer");
		luaFunction.Call(new object[]
		{
			this.playerLuaTable,
			this
		});
		luaFunction.Dispose();
		this.play();
	}

	/// <summary>
	/// Subclasses override this to choose which Lua table genPlayerTable builds.
	/// </summary>
	protected virtual string getLuaTableStr()
	{
		return "ThingPlayer";
	}

	/// <summary>
	/// Asks Lua_ThingTableGen.genPlayerTable for a new table keyed by str; the generator table and
	/// function references are disposed here, and the caller owns the result.
	/// </summary>
	protected LuaTable createPlayerLuaTable(string str)
	{
		LuaTable table = LuaManager.getInstance().getTable("Lua_ThingTableGen");
		LuaFunction luaFunction = table.GetLuaFunction("genPlayerTable");
		LuaTable result = luaFunction.Invoke<string, LuaTable>(str);
		luaFunction.Dispose();
		table.Dispose();
		return result;
	}

	public GameObject avatar
	{
		get
		{
			return this._avatar;
		}
	}

	public GameObject root
	{
		get
		{
			return this._root;
		}
	}

	public int curAction
	{
		get
		{
			return this._curAction;
		}
	}

	public virtual ThingData data
	{
		get
		{
			return this._data;
		}
		set
		{
			this.initData(value);
		}
	}

	/// <summary>
	/// The root is created only once and named after roleId. Position and direction are applied
	/// before Lua initData runs, so Lua sees them. Without an avatar yet, the direction is only
	/// stored.
	/// </summary>
	private void initData(ThingData thing_data)
	{
		this._data = thing_data;
		if (this._root == null)
		{
			this._root = UICreate.createGameObject(this._parent);
			this._root.name = this.data.roleId.ToString();
		}
		this.setPosPoint(this._data.px, this._data.py, this._data.pz, true);
		this.direction = this._data.dir;
		this.showShadow();
		LuaFunction luaFunction = this.playerLuaTable.GetLuaFunction("initData");
		luaFunction.Call(new object[]
		{
			this.playerLuaTable
		});
		luaFunction.Dispose();
	}


	public GameObject parent
	{
		set
		{
			this._parent = value;
		}
	}

	/// <summary>
	/// Billboards the head container by copying the camera rotation; it is skipped when neither
	/// name nor HP bar is shown, and the container is fetched lazily from the Lua table.
	/// </summary>
	public virtual void faceToCam()
	{
		if (!this._data.isShowName && !this._data.isShowHpBar)
		{
			return;
		}
		if (null == this.headContainer)
		{
			this.headContainer = (this.playerLuaTable["headContainer"] as GameObject);
		}
		if (null != this.headContainer)
		{
			this.headContainer.transform.rotation = GlobalVar.gameWorld.main_camera.transform.rotation;
		}
	}

	public virtual void initBody()
	{
	}

	public Vector3 currentPoint
	{
		get
		{
			return this._currentPoint;
		}
	}

	public Vector3 currentShowPoint
	{
		get
		{
			return this._currentShowPoint;
		}
	}

	protected virtual bool isJumping()
	{
		return false;
	}

	public bool isInSafeArea
	{
		get
		{
			return this._isInSafeArea;
		}
		set
		{
			this._isInSafeArea = value;
		}
	}

	/// <summary>
	/// Converts the byte colour to 0..1, e.g. (255,128,0,255) becomes (1, 0.502, 0, 1), and applies
	/// the rim-light shader; frameScript reverts it after t seconds. It does nothing without an
	/// avatar or if the shader is not found.
	/// </summary>
	protected virtual void doFlash(Color32 color, float fw, float t = 0.2f)
	{
		if (this._avatar != null && this._avatar.transform != null)
		{
			Shader shader = ShaderMananger.getInstance().getShader("hml_RimLight");
			if (null == shader)
			{
				return;
			}
			this.flashColor = new Vector4(color.r / 255f, color.g / 255f, color.b / 255f, color.a / 255f);
			this.flashWidth = fw;
			EffectUitl.setShader(this._avatar.transform, this.shaderDic, shader, 1, new ShaderCallback(this.onSetShaderParam), false, null);
			this.flashEndTime = Time.realtimeSinceStartup + t;
		}
	}

	private void onSetShaderParam(Material m)
	{
		m.SetColor("_Color", new Vector4(1f, 1f, 1f, 1f));
		m.SetColor("_RimColor", this.flashColor);
		m.SetFloat("_RimWidth", this.flashWidth);
	}

	/// <summary>
	/// Stores data coordinates, then derives the display point: grounded gives (px*0.01, groundY,
	/// pz*0.01), e.g. (1200,50,300) becomes (12, groundY, 3); jumping or toLand=false gives (12,
	/// 0.6, 3), scaled with y lifted by 0.1.
	/// </summary>
	public virtual void setPosPoint(float px, float py, float pz, bool toLand = true)
	{
		this._data.px = px;
		this._data.py = py;
		this._data.pz = pz;
		this._currentPoint.x = px;
		this._currentPoint.y = py;
		this._currentPoint.z = pz;
        bool flag = Scene3DControl.getInstance().isInSafeArea(this._currentPoint);
		// Only the local player's own thing raises the safe-area alert, and only on a change
		// between inside and outside.
		if (this.data.roleId == PlayerData.getInstance().data.roleId && flag != this.isInSafeArea)
		{
			if (flag)
			{
				OperateAlert.show(LanUtil.getValue(107494));
			}
			else
			{
				OperateAlert.show(LanUtil.getValue(107495));
			}
			this.isInSafeArea = flag;
		}
		if (!this.isJumping() && toLand)
        {
			float groundY = this.getGroundY();
			this._currentShowPoint.Set(px * 0.01f, groundY, pz * 0.01f);
		}
		else
        {
			this._currentShowPoint = this._currentPoint * 0.01f;
			this._currentShowPoint.y += 0.1f;
		}
		if (this._root != null)
		{
			this._root.transform.localPosition = this._currentShowPoint;
		}
	}

	/// <summary>
	/// Samples the ground height at the display-space position.
	/// </summary>
	protected virtual float getGroundY()
	{
		return MapUtil.GetGroundY(this._currentPoint * 0.01f, 0.1f, 10000f, 5);
	}

	/// <summary>
	/// Uses the hanger item's folder when configured, else "/model/", followed by the suffix-fixed
	/// srcCid file name.
	/// </summary>
	protected virtual string getBodyUrl()
	{
		PlayerHangerItem hangerItem = PlayerHangerConfig.instance.getHangerItem(this.data.srcCid);
		if (hangerItem == null || hangerItem.floder == null)
		{
			return LanUtil.StringProfile(new string[] { "/model/", UrlManager.fixFileSuffix(this.data.srcCid) });
		}
		return LanUtil.StringProfile(new string[] { hangerItem.floder + "/", UrlManager.fixFileSuffix(this.data.srcCid) });
	}

	public void resetBodyUrl()
	{
		this._bodyUrl = null;
	}

	/// <summary>
	/// Calling resetBodyUrl first forces a reload even when the URL is unchanged. A root must
	/// exist, so data must be set first.
	/// </summary>
	public virtual void loadBody()
	{
		string bodyUrl = this.getBodyUrl();
		if (bodyUrl == this._bodyUrl)
		{
			return;
		}
		if (this._root == null)
		{
			return;
		}
        this.loadState = 1;
		// The animator state is captured before clearRes destroys the avatar; -1 tells forceUpdate
		// there is no pose to resume.
		if (this._animationControl != null && this._avatar != null)
		{
			this._actPlayTime = this._animationControl.getMainAnimatorPlayRate();
			this._actNameHash = this._animationControl.getMainAnimatorPlayPath();
		}
		else
		{
			this._actPlayTime = 0f;
			this._actNameHash = -1;
		}
		// clearRes cancels the old load and nulls _bodyUrl, so the new URL must be assigned
		// afterwards, or clearRes would drop it.
		this.clearRes();
		this._bodyUrl = bodyUrl;
        LoadManager.getInstance().LoadSceneUnity3d(this._bodyUrl, new DownCompleteDelegate(this.preLoadBodyComplete), null, new ErrorDelegate(this.loadError), null, 50, 60f, false);
	}

	/// <summary>
	/// Builds the body at once when noDelay is set; otherwise it is deferred through DelayManager,
	/// and clearRes removes that same deferred call.
	/// </summary>
	private void preLoadBodyComplete(LoadRequest lr, object obj)
	{
		this._res = (LoadManager.getInstance().getResource(lr, "Thing") as U3dLoadParam);
        if (this.data.noDelay)
		{
			this.aDoLoadBodyComplete();
		}
		else
		{
			DelayManager.getInstance().addDelayCall(1, new VoidCallback(this.aDoLoadBodyComplete));
		}
	}

	private void aDoLoadBodyComplete()
	{
		this.loadBodyComplete(null, null);
	}

	/// <summary>
	/// When the root is already gone, the thing is removed from the registry instead of building a
	/// body.
	/// </summary>
	public virtual void loadBodyComplete(LoadRequest lr, object obj)
	{
		if (LuaUtil.isNull(this._root))
		{
			ThingUtil.instance.removeThing(this.data.roleId);
			return;
		}
        this.loadState = 2;
        // A missing model inside the loaded resource releases the resource and leaves the thing
        // without a body.
        this._avatar = this._res.getGameObject(this.data.modelSrc, -1);
		if (this._avatar == null)
		{
			this.clearRes();
			return;
		}

		this._avatar.transform.parent = this._root.transform;
		this._avatar.transform.localScale = this.data.scale;
		this._avatar.transform.localPosition = Vector3.zero;
		this._avatar.transform.localEulerAngles = this.data.rot;
		this._avatar.name = this.data.roleId.ToString();
		// initAvatarPos overrides the position, scale and rotation set just above, except that
		// rotation is kept for scene effects.
		this.initAvatarPos();
		this.initBoxCollider();
		this.initBody();
		this.AddAnimationListener();
		// The listener is attached before the animator controller is created, so animation events
		// reach this player.
		this._animationControl = new AnimatorControl(this._avatar, this);
		this.checkLoadBodyComplete();
		LuaFunction luaFunction = this.playerLuaTable.GetLuaFunction("hideName");
		if (luaFunction != null)
		{
			luaFunction.Call(new object[]
			{
				this.playerLuaTable
			});
			luaFunction.Dispose();
		}
		this.justShowName = 0;
		LuaFunction luaFunction2 = this.playerLuaTable.GetLuaFunction("loadBodyComplete");
		luaFunction2.Call(new object[]
		{
			this.playerLuaTable
		});
		luaFunction2.Dispose();
		// Replays the current action with the pose saved in loadBody, so a model swap keeps the
		// animation going.
		this.forceUpdate(this._curAction, true, this._playTime, 0, false, this._actNameHash, this._actPlayTime);
		this.redirTime = Time.realtimeSinceStartup + 0.5f;
		// Hanger effects configured for modelSrc are attached to the avatar and tracked in
		// effectList, so clearRes disposes them.
		PlayerHangerItem hangerItem = PlayerHangerConfig.instance.getHangerItem(this.data.modelSrc);
		if (null != hangerItem)
		{
			List<string> effects = hangerItem.effects;
			if (null != effects)
			{
				for (int i = 0; i < effects.Count; i++)
				{
					ExternalEffect externalEffect = new ExternalEffect(new ZhanQiHanger(effects[i], 1)
					{
						putOnType = 90
					}, this.avatar.transform);
					externalEffect.ptype = 90;
					externalEffect.init();
					this.effectList.Add(externalEffect);
				}
			}
		}
	}

	/// <summary>
	/// Retries once with the default model under /model/. If that URL is the one that failed, it
	/// stops. The retry passes no error callback, so a second failure is not handled here.
	/// </summary>
	public virtual void loadError(LoadRequest request)
	{
		string bodyUrl = LanUtil.StringProfile(new string[] { "/model/", UrlManager.fixFileSuffix(this.data.defaultSrcCid) });
		if (bodyUrl == this._bodyUrl)
		{
			return;
		}
		this.clearRes();
		this._bodyUrl = bodyUrl;
        LoadManager.getInstance().LoadSceneUnity3d(this._bodyUrl, new DownCompleteDelegate(this.preLoadBodyComplete), null, null, null, 50, 60f, false);
	}

	/// <summary>
	/// Avatar yaw is 90 - value, e.g. 30 gives a yaw of 60. The stored value wraps by 360, so 270
	/// becomes -90 and -200 becomes 160.
	/// </summary>
	public virtual float direction
	{
		get
		{
			return this._currDir;
		}
		set
		{
			if (this._avatar)
			{
				this._avatar.transform.rotation = Quaternion.Euler(new Vector3(0f, -value + 90f, 0f));
				this.faceToCam();
			}
            this._currDir = value;
            while (this._currDir > 180f)
            {
                this._currDir -= 360f;
            }
            while (this._currDir < -180f)
            {
                this._currDir += 360f;
            }
			this._data.dir = this._currDir;
		}
	}


	/// <summary>
	/// For anything but a scene effect, re-applies the stored facing to the fresh avatar through
	/// the direction setter.
	/// </summary>
	protected void initAvatarPos()
	{
        if (this._avatar != null)
        {
            this._avatar.transform.localPosition = Vector3.zero;
            if (this.data != null)
                this._avatar.transform.localScale = this.data.scale;
            else
                this._avatar.transform.localScale = Vector3.one;
            if (!(this.data.kind == AnKind.SCENE_EFFECT))
            {
                this._avatar.transform.localRotation = Quaternion.Euler(0f, 0f, 90f);
                this.direction = this._currDir;
            }
        }
	}

	/// <summary>
	/// Runs the single external completion callback, if one is set.
	/// </summary>
	protected virtual void checkLoadBodyComplete()
	{
		if (null != this.loadBodyCompleteCallBack)
        {
            this.loadBodyCompleteCallBack();
        }
	}

	/// <summary>
	/// Releases the body but keeps the root, collider, shadow and Lua table, so the thing can load
	/// again. Effects, the flash shader, the listener link, the deferred build, the pending
	/// download and the pooled resource are undone before the avatar is detached and destroyed.
	/// </summary>
	protected virtual void clearRes()
	{
		LuaFunction luaFunction = this.playerLuaTable.GetLuaFunction("hideName");
		if (luaFunction != null)
		{
			luaFunction.Call(new object[]
			{
				this.playerLuaTable
			});
			luaFunction.Dispose();
		}
		for (int i = 0; i < this.effectList.Count; i++)
		{
			this.effectList[i].dispose();
		}
		this.effectList.Clear();
		this.loadState = 0;
		this.justShowName = 0;
		if (this.flashEndTime != -1f)
		{
			this.flashEndTime = -1f;
			if (this._avatar != null && this._avatar.transform != null)
			{
				EffectUitl.setShader(this._avatar.transform, this.shaderDic, null, 1, new ShaderCallback(this.onSetShaderBackParam), false, null);
			}
		}
		if (this.animationListener != null)
		{
			this.animationListener.player = null;
			this.animationListener = null;
		}
		DelayManager.getInstance().removeDelayCall(1, new VoidCallback(this.aDoLoadBodyComplete));
		if (this._bodyUrl != null)
		{
			LoadManager.getInstance().removeLoad(this._bodyUrl, new DownCompleteDelegate(this.preLoadBodyComplete));
			this._bodyUrl = null;
		}
		if (this._res != null)
		{
			LoadManager.getInstance().returnResource(this._res, "Thing", false);
			this._res = null;
		}
		EffectManager.getInstance().checkDisposeEffectByPlayer(this);
		// Lua clearRes runs only when an avatar existed.
		if (null != this._avatar)
		{
            LuaFunction luaFunction2 = this.playerLuaTable.GetLuaFunction("clearRes");
			if (luaFunction2 != null)
			{
				luaFunction2.Call(new object[]
				{
					this.playerLuaTable
				});
				luaFunction2.Dispose();
			}
			this._avatar.transform.parent = null;
			EffectUitl.disposeMaterial(this._avatar.transform);
            UnityEngine.Component.Destroy(this._avatar);
		}
		this._avatar = null;
	}

	/// <summary>
	/// Runs only for clickable things and only once; it reuses a BoxCollider already on the root
	/// and sizes it from the srcCid body metrics.
	/// </summary>
	protected void initBoxCollider()
	{
		if (this._data.canBeClick && this.boxCollider == null)
		{
			this.boxCollider = this._root.GetComponent<BoxCollider>();
			if (this.boxCollider == null)
			{
				this.boxCollider = this._root.AddComponent<BoxCollider>();
			}
			this.boxCollider.center = ThingUtil.instance.getBodilyCenter(this.data.srcCid);
			this.boxCollider.size = ThingUtil.instance.getBodilySize(this.data.srcCid);
			this._root.layer = 9;
		}
	}

	/// <summary>
	/// Lua dispose runs first, while the table is alive. stop keeps frameScript from firing
	/// afterwards. clearRes must precede the table release because it calls into Lua.
	/// </summary>
	public virtual void dispose()
	{
		LuaFunction luaFunction = this.playerLuaTable.GetLuaFunction("dispose");
		luaFunction.Call(new object[]
		{
			this.playerLuaTable
		});
		luaFunction.Dispose();
		this.stop();
		this.clearRes();
		if (this.playerLuaTable != null)
		{
			this.playerLuaTable.Dispose();
			this.playerLuaTable = null;
		}
		if (this.shadowSp != null)
		{
			PoolManager.returnPoolObject(this.shadowSp);
			this.shadowSp = null;
		}
        if (null != this._root)
        {
            UnityEngine.Component.Destroy(this._root);
	    }
	    this._root = null;
		this._avatar = null;
	}

	public virtual void faceTarget(ThingPlayer tp, bool frame = false)
	{
		this.faceTarget(tp.currentPoint, frame);
	}

	/// <summary>
	/// Targets closer than 5 data units are ignored. With frame=false the facing snaps at once.
	/// Otherwise the shorter turn is chosen: current 170 and target -170 give num = -340, so
	/// _turnDir = +2 and the turn passes through 180. num = 0 leaves _turnDir unchanged.
	/// </summary>
	public virtual void faceTarget(Vector3 point, bool frame = false)
	{
		if (Vector3.Distance(this.currentPoint, point) < 5f)
		{
			return;
		}
		if (!frame)
		{
            this.direction = MathUtil.getDirectionByXY(this.currentPoint.x, this.currentPoint.z, point.x, point.z);
			this._doFacing = false;
		}
		else
		{
			this._targetDir = MathUtil.getDirectionByXY(this.currentPoint.x, this.currentPoint.z, point.x, point.z);
			float num = (float)(this._targetDir - this._currDir);
			if ((num > 0f && num < 180f) || num < -180f)
			{
				this._turnDir = 2;
			}
			if ((num < 0f && num >= -180f) || num >= 180f)
			{
				this._turnDir = -2;
			}
			this._doFacing = true;
		}
	}

	/// <summary>
	/// Ignored until an animator controller exists; endAction and endActName are used by actionEnd
	/// once _playTime runs out.
	/// </summary>
	public void setAction(int action, string actName, int playTime = -1, int endAction = 0, string endActName = null)
	{
		if (this._animationControl != null)
		{
			this._curAction = action;
			this._playTime = playTime;
			this._endAction = endAction;
			this._endActName = endActName;
			this.actSetTime = Time.realtimeSinceStartup;
			this._animationControl.setPlayerAct(action, actName);
		}
	}

	/// <summary>
	/// A dead thing accepts only action 4. _endActName is cleared, so actionEnd will fall back to
	/// forceUpdate with _endAction.
	/// </summary>
	public virtual void forceUpdate(int action, bool isForce = false, int playTime = -1, int endAction = 0, bool resetAct = false, int actHash = -1, float actTime = 0f)
	{
        if (this._data.isDead && action != 4)
        {
            return;
        } 
		if (this._animationControl != null)
		{
			this._curAction = action;
			this._playTime = playTime;
			this._endAction = endAction;
			this._endActName = null;
			this.actSetTime = Time.realtimeSinceStartup;
			this._animationControl.SetAction(action, isForce, resetAct, actHash, actTime);
		}
	}

	/// <summary>
	/// Registers frameScript with the frame timer; stop removes it by the same delegate.
	/// </summary>
	public void play()
	{
		FrameTimerManager.getInstance().add("frameScript", 0.01f, new TimeFrameItem.OnTick0(this.frameScript), -1, null, 10);
	}

	public void stop()
	{
		FrameTimerManager.getInstance().removeCallback(new TimeFrameItem.OnTick0(this.frameScript));
	}

	/// <summary>
	/// Reverts an expired flash, billboards during the redirTime window, runs the load checks once
	/// data exists and advances smooth turning.
	/// </summary>
	public virtual void frameScript(float deltaTime = 0f)
	{
		if (this.flashEndTime != -1f && this.flashEndTime <= Time.realtimeSinceStartup)
		{
			this.flashEndTime = -1f;
			if (this._avatar != null && this._avatar.transform != null)
			{
				EffectUitl.setShader(this._avatar.transform, this.shaderDic, null, 1, new ShaderCallback(this.onSetShaderBackParam), false, null);
			}
		}
		if (Time.realtimeSinceStartup < this.redirTime)
		{
			this.faceToCam();
		}
		if (this._data != null)
		{
			this.checkLoadRes();
		}
		if (this._doFacing)
		{
			// The turn snaps when within _turnSpeed. Current 170 and target -170 step +14 to 184,
			// which wraps to -176; that is 6 away, so the next frame snaps to -170.
			if (Math.Abs(this._currDir - (float)this._targetDir) <= (float)this._turnSpeed)
			{
				this.direction = (float)this._targetDir;
				this._doFacing = false;
			}
			else
			{
				float currentDirection = (float)(this._currDir + (float)(this._turnDir * this._turnSpeed));
                direction = currentDirection;
			}
		}
	}

	public virtual bool selected
	{
		get
		{
			return this._selected;
		}
		set
		{
			this._selected = value;
		}
	}

	public virtual int getRideState()
	{
		return 0;
	}

	protected virtual void PlayDeadEffect(bool showRelive)
	{
	}

	/// <summary>
	/// Returns true when settings or sort data hide this thing. Collectibles and PLAYER are never
	/// hidden. Scene effects follow SHIELD_SCENE_EFFECT, and monsters follow thingSortData.
	/// </summary>
	public virtual bool checkIsShield()
	{
		if (this._data.isCollect)
		{
			return false;
		}
		if (this._data.kind == AnKind.PLAYER)
		{
			return false;
		}
		if (this._data.kind == AnKind.SCENE_EFFECT)
		{
			int settingValue = PlayerData.getInstance().getSettingValue("SHIELD_SCENE_EFFECT");
			return settingValue == 1;
		}
		if (this._data.kind == AnKind.MONSTER)
		{
			if ((this._data as MonsterData).isCollect)
			{
				return false;
			}
			ThingSortData thingSortData = PlayerData.getInstance().thingSortData;
			return !thingSortData.canShow(AnKind.MONSTER, this._data.roleId);
		}
		if (this._data.kind == AnKind.USER || this._data.kind == AnKind.PET || this._data.kind == AnKind.JINGLING)
		{
			UsData usData;
			// Pets and jingling are judged by their master's data; a missing master hides them,
			// and SHIELD_OTHER_PET hides pets of other players.
			if (this._data.kind == AnKind.PET || this._data.kind == AnKind.JINGLING)
			{
				UserPlayer userPlayer = ThingUtil.instance.getThingById((this._data as PetData).master_id) as UserPlayer;
				if (userPlayer == null)
				{
					return true;
				}
				usData = (userPlayer.data as UsData);
				if (usData.roleId != GlobalVar.roleId && PlayerData.getInstance().getSettingValue("SHIELD_OTHER_PET") == 1)
				{
					return true;
				}
			}
			else
			{
				usData = (this._data as UsData);
			}
			// Without user data the thing removes itself from the registry, or disposes when it
			// has no data, and reports itself hidden.
			if (usData == null)
			{
				if (this._data != null)
				{
					ThingUtil.instance.removeThing(this._data.roleId);
				}
				else
				{
					this.dispose();
				}
				return true;
			}
			if (usData.kind == AnKind.PLAYER)
			{
				return false;
			}
			if (usData.kind == AnKind.USER || usData.kind == AnKind.MONSTER)
			{
				List<BuffVo> buffDataList = usData.buffDataList;
				// Any buff with never_shield == 1 keeps a user or monster visible regardless of
				// the settings below.
				for (int i = 0; i < buffDataList.Count; i++)
				{
					BuffVo buffVo = buffDataList[i];
					if (buffVo.never_shield == 1)
					{
						return false;
					}
				}
			}
			MapConfigData configData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
			// On a non-normal map with SHIELD_FRIEND on, visibility depends on isTargetSuit alone.
			if (configData.is_normal_map == 0 && PlayerData.getInstance().getSettingValue("SHIELD_FRIEND") == 1)
			{
				return !ThingUtil.instance.isTargetSuit(this.data.roleId, false);
			}
			if (usData.IsUI)
			{
				return false;
			}
			ThingSortData thingSortData = PlayerData.getInstance().thingSortData;
			return !thingSortData.canShow(AnKind.USER, usData.roleId);
		}
		return false;
	}

	/// <summary>
	/// While camState is off, the last cached result is reused. Otherwise the display point must
	/// project within 75 pixels outside the screen, e.g. x in -75..1995 on a 1920-wide screen.
	/// </summary>
	protected virtual bool isInView()
	{
		if (!CameraControl.Instance.camState)
		{
			return this.viewState;
		}
		Vector3 vector = Camera.main.WorldToScreenPoint(this._currentShowPoint);
		if (vector.x >= -75f && vector.x <= (float)(Screen.width + 75) && vector.y >= -75f && vector.y <= (float)(Screen.height + 75))
		{
			this.viewState = true;
			return this.viewState;
		}
		this.viewState = false;
		return this.viewState;
	}

	/// <summary>
	/// With nothing loaded, a visible or mustShow thing loads its body unless shielded. Shielded
	/// users, players and monsters only get a collider and a single Lua loadBodyComplete, so the
	/// name can show without a model.
	/// </summary>
	public virtual void checkLoadRes()
	{
		if (this.loadState == 0)
		{
			if (this.isInView() || this.data.mustShow)
			{
				if (this.checkIsShield() && !this.data.mustShow)
				{
					if ((this.data.kind == AnKind.USER || this.data.kind == AnKind.PLAYER || this.data.kind == AnKind.MONSTER) && this.justShowName == 0)
					{
						this.initBoxCollider();
						this.justShowName = 1;
						LuaFunction luaFunction = this.playerLuaTable.GetLuaFunction("loadBodyComplete");
						luaFunction.Call(new object[]
						{
							this.playerLuaTable
						});
						luaFunction.Dispose();
					}
				}
				else
				{
					this.loadBody();
				}
			}
		}
		else if (!this.data.mustShow)
		{
			bool flag = false;
			if (this._data is AnData)
			{
				flag = (this._data as AnData).IsUI;
			}
			if (!this.isInView() && !flag)
			{
				this.clearRes();
				return;
			}
			if (this.checkIsShield())
			{
				this.clearRes();
			}
		}
	}

	/// <summary>
	/// Unloads at once when shielded; otherwise subclasses re-check their own state in
	/// checkShieldState.
	/// </summary>
	public void hideShield()
	{
		if (this.checkIsShield())
		{
			this.doWhileHideShield();
		}
		else
		{
			this.checkShieldState();
		}
	}

	protected virtual void checkShieldState()
	{
	}

	protected virtual void doWhileHideShield()
	{
		this.clearRes();
		if (this._avatar != null)
		{
            UnityEngine.Component.Destroy(this._avatar);
		}
		this._avatar = null;
	}

	public virtual void OnAttack()
	{
	}

	public virtual void OnfukongAnimation()
	{
	}

	/// <summary>
	/// Exits within 0.4s of the last action change are ignored, so the previous clip's exit is not
	/// counted. With _playTime 2, the second counted exit calls actionEnd.
	/// </summary>
	public virtual void OnExitAnimation()
	{
		if (Time.realtimeSinceStartup - this.actSetTime < 0.4f)
		{
			return;
		}
		if (this._playTime == -1)
		{
			return;
		}
		this._playTime--;
		if (this._playTime == 0)
		{
			this.actionEnd();
		}
	}

	/// <summary>
	/// Without an end name it switches through forceUpdate to _endAction; with one, it plays that
	/// named act once and clears the name.
	/// </summary>
	public virtual void actionEnd()
	{
		if (this._endActName == null)
		{
			this.forceUpdate(this._endAction, false, -1, 0, false, -1, 0f);
		}
		else
		{
			this._animationControl.setPlayerAct(this._endAction, this._endActName);
			this._endActName = null;
		}
	}

	public virtual void OnIntoAnimation()
	{
	}

	/// <summary>
	/// Reuses an AnimationListener already on the avatar; clearRes breaks its back-reference.
	/// </summary>
	protected void AddAnimationListener()
	{
		if (this._avatar == null)
		{
			return;
		}
		this.animationListener = this._avatar.GetComponent<AnimationListener>();
		if (this.animationListener == null)
		{
			this.animationListener = this._avatar.AddComponent<AnimationListener>();
		}
		this.animationListener.player = this;
	}

	public AnimatorControl animationControl
	{
		get
		{
			return this._animationControl;
		}
	}

	/// <summary>
	/// Restores the white main and rim colours after a flash.
	/// </summary>
	private void onSetShaderBackParam(Material m)
	{
		m.SetColor("_RimColor", new Vector4(1f, 1f, 1f, 1f));
		m.SetColor("_Color", new Vector4(1f, 1f, 1f, 1f));
	}

	protected virtual void setSwimState(bool value)
	{
	}

	protected virtual void setFlyMountState(bool value)
	{
	}

	public virtual bool canBeSelected
	{
		get
		{
			return true;
		}
	}

	/// <summary>
	/// Floating text is queued only when the attacker and its data exist; both display points are
	/// passed.
	/// </summary>
	protected void addSkillFlyTxt(string wa, string wn, ThingPlayer attacker)
	{
		if (attacker != null)
		{
			if (attacker.data != null)
			{
				TextTweenDelay.getInstance().addTextTween(this.data.roleId, attacker.data.roleId, this.currentShowPoint, attacker.currentShowPoint, wa, wn);
			}
		}
	}

	protected void addFightText(int type, double num, int attSource, ThingPlayer attacker)
	{
		if (attacker != null)
		{
			if (attacker.data != null)
			{
				TextTweenDelay.getInstance().addTextTween(this.data.roleId, attacker.data.roleId, this.currentShowPoint, attacker.currentShowPoint, type, num, attSource);
			}
		}
	}

	/// <summary>
	/// The Lua showName function is optional, so a missing one is skipped.
	/// </summary>
	public void refreshName()
	{
		LuaFunction luaFunction = this.playerLuaTable.GetLuaFunction("showName");
		if (luaFunction != null)
		{
			luaFunction.Call(new object[]
			{
				this.playerLuaTable
			});
			luaFunction.Dispose();
		}
	}


	public void refreshLeagueName()
	{
		LuaFunction luaFunction = this.playerLuaTable.GetLuaFunction("showLeagueName");
		if (luaFunction != null)
		{
			luaFunction.Call(new object[]
			{
				this.playerLuaTable
			});
			luaFunction.Dispose();
		}
	}


	/// <summary>
	/// The shadow sprite is created once on the root when data asks for it, laid flat by a 90
	/// degree X rotation and scaled down; its size is reset on every call.
	/// </summary>
	private void showShadow()
	{
		if (null == shadowSp && _data.showShadow)
		{
			shadowSp = UICreate.createUIAtlasImage(root, "iconantlas2", "shadow", 0, 0, 2, 2);
			shadowSp.mainContent.transform.localRotation = Quaternion.Euler(new Vector3(90f, 0f, 0f));
			shadowSp.mainContent.transform.localScale = Vector3.one * 0.012f;
			shadowSp.setDepth(-2);
		}
		if (null != shadowSp)shadowSp.SetDimensions(80,80);
	}

	public virtual bool isMountLoaded()
	{ return false; }
}
