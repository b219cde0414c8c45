/*
 * Loads a prefab by path and builds a model object from it under a parent transform. After the
 * load it waits for a DelayManager call, then instantiates the named model, resets its shaders,
 * fires a one-shot init callback and hangs one ExternalEffect per requested effect name on it.
 * clearRes and dispose undo this by cancelling the pending delay and load, returning the resource,
 * disposing the effects and destroying the object. Mount specializes this for a mount. Its file
 * and model switch to the second set when ActionState flag 0, 1 or 2 is set, and init reloads only
 * when that pair changes. After loading, Mount gives the object to the AnimatorControl and adds a
 * box collider.
 */
using System.Collections.Generic;
using UnityEngine;

public class OtherBase
{
    public delegate void InitCallback(int ptype);
    /// <summary>
    /// This is a one-shot callback: it is set to null right after being called, so it must be
    /// reassigned before each init that should report.
    /// </summary>
    public InitCallback initCallback = null;
    public int ptype;
    protected bool _isLoaded = false;
    protected bool _isDispose = false;
    protected Transform _owner;
    protected Transform _avatar;
    protected GameObject _go;
    protected string floderPath;
    protected string bodyPath;
    protected U3dLoadParam bodyRes;
    public int playerType = 0;
    //mount的预制，黑板时就是要加特效
    private List<string> effectNameList;
    private List<ExternalEffect> effectList;
    public OtherBase(Transform owner, Transform avatar)
    {
        _owner = owner;
        _avatar = avatar;
        effectList = new List<ExternalEffect>();
    }

    public void setAddEffects(List<string> effectName)
    {
        effectNameList = effectName;
    }

    protected virtual string getModelName()
    {
        return "";
    }

    protected virtual string getFilePath()
    {
        return "";
    }

    public GameObject gameObject
    {
        get { return this._go; }
    }

    public virtual void init()
    {
        // dispose() leaves _isDispose true. It is cleared right after, because loadModelComplete
        // returns early while it is set.
        this.dispose();
        this._isDispose = false;
        this.bodyPath = this.getFilePath();
        this._isLoaded = false;
        if (!this._isDispose)
        {
            // A successful load goes to preLoadBodyComplete and a failure goes to loadModelError.
            LoadManager.getInstance().LoadSceneUnity3d(bodyPath, preLoadBodyComplete, null, loadModelError, null);
        }
    }

    private void preLoadBodyComplete(LoadRequest lr, object obj)
    {
        bodyRes = LoadManager.getInstance().getResource(lr, "OtherBase") as U3dLoadParam;
        // The model is built later through DelayManager rather than inside the load callback.
        // clearRes removes this pending call, so disposing before it fires cancels the build.
        DelayManager.getInstance().addDelayCall(1, aDoLoadBodyComplete);
    }

    private void aDoLoadBodyComplete()
    {
        // Null arguments are passed here because loadModelComplete builds from the stored bodyRes,
        // not from its parameters.
        loadModelComplete(null, null);
    }

    protected virtual void loadModelComplete(LoadRequest lr, object paramObj)
    {
        if (this._isDispose)
        {
            return;
        }
        this._isLoaded = true;

        // If the resource yields no object for getModelName(), everything is released and neither
        // the callback nor the effects run.
        _go = bodyRes.getGameObject(getModelName(), -1);
        if (_go == null)
        {
            clearRes();
            return;
        }
        // effectParent is virtual; the base class returns the owner transform, and the model is
        // reset to zero local position and rotation under it.
        this._go.transform.parent = effectParent;
        this._go.transform.localPosition = Vector3.zero;
        this._go.transform.localEulerAngles = Vector3.zero;
        EffectUitl.resetShader(_go.transform);

        if (initCallback != null)
        {
            initCallback(this.ptype);
            initCallback = null;
        }
        if (effectNameList != null)
        {
            for (int i = 0; i < effectNameList.Count; ++i)
            {
                // Each extra effect uses a ZhanQiHanger with putOnType 90, gets ptype 90 and is
                // parented to the freshly built model.
                ExternalEffect et = new ExternalEffect(new ZhanQiHanger(effectNameList[i], 1) {putOnType = 90}, _go.transform);
                et.ptype = 90;
                et.init();
                effectList.Add(et);
            }
        }
    }

    public bool isLoaded
    {
        get { return this._isLoaded; }
    }

    protected virtual Transform effectParent
    {
        get { return this._owner; }
    }

    protected virtual void loadModelError(LoadRequest request)
    {
    }
    /// <summary>
    /// This also cancels an in-flight load or a pending delayed build, so it is valid at any stage
    /// of loading.
    /// </summary>
    protected virtual void clearRes()
    {
        //如果立即加载没有完成
        DelayManager.getInstance().removeDelayCall(1, aDoLoadBodyComplete);

        if (bodyRes != null)
        {
            LoadManager.getInstance().returnResource(bodyRes, "OtherBase");
            bodyRes = null;
        }
            
        if (bodyPath != null)
        {
            LoadManager.getInstance().removeLoad(bodyPath, preLoadBodyComplete);
            bodyPath = null;
        }

        // Effects are disposed and the list is emptied so that a later init starts with no stale
        // effects.
        for (int i = 0,len = effectList.Count; i < len; ++i)
        {
            effectList[i].dispose();
        }
        this.effectList.Clear();
    }
    public virtual void dispose()
    {
        clearRes();

        if (_go != null)
        {
            // Materials are disposed before the object is destroyed.
            EffectUitl.disposeMaterial(_go.transform);
            GameObject.Destroy(this._go);
        }
        this._go = null;

        this._isDispose = true;
    }
}
public class Mount : OtherBase
{
    private IPlayerEqu _mountData;
    protected BoxCollider mCollider;
    private ActionState state;
    private AnimatorControl _ac;
    private string _lastFile;
    private string _lastModel;
    
    private MountPlayer _ownerPlayer;
    private int gender = 1;
    
    public int id;
    
    

    /// <summary>
    /// The avatar is passed as null. mountData must be a ZhanQiHanger, because the as-cast result
    /// is read for actOffset right away.
    /// </summary>
    public Mount(IPlayerEqu mountData, Transform owner, AnimatorControl ac, int gender = 1)
        : base(owner, null)
    {
        this._ac = ac;
        this._mountData = mountData;
        this._ac.setMountActOffset((this._mountData as ZhanQiHanger).actOffset);
        this.floderPath = "mounts/effects";
        this.gender = gender;
        state = new ActionState();

        setAddEffects(mountData.exEffectList);
    }

    public int stateValue
    {
        get
        {
            return this.state.value;
        }
        // Setting the state re-runs init, which reloads only when the chosen file or model
        // changes.
        set
        {
            this.state.value = value;
            this.init();
        }
    }

    public MountPlayer ownerPlayer
    {
        set { this._ownerPlayer = value; }
    }

    public override void init()
    {
        string file = this.getFilePath();
        string model = this.getModelName();
        // For example, when a flag change makes getModelFile2/getModelId2 differ from the last
        // pair, base.init reloads. When the pair is unchanged, no load happens and a pending
        // callback is fired at once with 0 instead of ptype.
        if (this._lastFile != file || this._lastModel != model)
        {
            base.init();
            this._lastFile = file;
            this._lastModel = model;
        }
        else
        {
            if (this.initCallback != null)
            {
                this.initCallback(0);
                this.initCallback = null;
            }
        }
    }

    public override void dispose()
    {
        base.dispose();
        // The remembered names are cleared so the next init always reloads after a dispose.
        this._lastFile = null;
        this._lastModel = null;
    }

    protected override string getFilePath()
    {
        string url = "";
        // State flags 0, 1 and 2 select the second model file; getModelName checks the same flags
        // so file and model stay in step.
        if (state.getState(0) || state.getState(2) || state.getState(1))
        {
            url = this._mountData.getModelFile2();
        }
        else
        {
            url = this._mountData.getModelFile();
        }
        string str = this._mountData.getFloder();
        // When the data gives no folder, the path falls back to "/mounts".
        return UrlManager.ModelPath(url, str == null ? "/mounts" : str);
    }

    protected override string getModelName()
    {
        if (state.getState(0) || state.getState(2) || state.getState(1))
        {
            return this._mountData.getModelId2();
        }
        else
        {
            return this._mountData.getModelId();
        }
    }

    protected override void loadModelComplete(LoadRequest lr, object paramObj)
    {
        if (this._isDispose)
        {
            return;
        }
        base.loadModelComplete(lr, paramObj);
        // This runs after the base has built the object and its effects, so the animator and the
        // collider see the final model.
        this._ac.SetMount(this._go);
        this.initMountsCollider();
        
        // The shader swap applies only when the owner player's data is of kind PLAYER.
        if (this._go != null && this._ownerPlayer != null && this._ownerPlayer.data != null && this._ownerPlayer.data.kind == AnKind.PLAYER)
        {
            //隐藏初始的坐骑
            Transform tr;
            SkinnedMeshRenderer skinner;
            for (int i = 0, j = this._go.transform.childCount; i < j; ++i)
            {
                tr = this._go.transform.GetChild(i);
                skinner = tr.GetComponent<SkinnedMeshRenderer>();
                if (skinner != null)
                {
                    skinner.material.shader = ShaderMananger.getInstance().getShader((this._mountData as ZhanQiHanger).hideShader);
                    skinner.material.color = Color.white;//初始骑乘的坐骑做透明处理
                }
            }
        }
    }

    protected virtual void initMountsCollider()
    {
        if (this._go == null) return;
        this.mCollider = this._go.AddComponent<BoxCollider>();
        // The collider's centre and size come from ThingUtil's per-model body data, keyed by the
        // current model name.
        this.mCollider.center = ThingUtil.instance.getBodilyCenter(this.getModelName());
        this.mCollider.size = ThingUtil.instance.getBodilySize(this.getModelName());
    }

    /// <summary>
    /// gameObject is null until the model is loaded, so this must only be called after loading. It
    /// does nothing for data that is not a ZhanQiHanger.
    /// </summary>
    public void updateConfigTrans()
    {
        if (this._mountData is ZhanQiHanger)
        {
            gameObject.transform.localScale = (this._mountData as ZhanQiHanger).localscale;
            gameObject.transform.localPosition = (this._mountData as ZhanQiHanger).localposion;
            gameObject.transform.localRotation = (this._mountData as ZhanQiHanger).localrotion;
        }
    }

    public void updateConfigUITrans()
    {
        if (this._mountData is ZhanQiHanger)
        {
            gameObject.transform.localScale = (this._mountData as ZhanQiHanger).localUIScale;
        }
    }
}
