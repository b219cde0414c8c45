//新技能特效基类
using UnityEngine;
using LuaInterface;


/// <summary>
/// Loads the effect prefab asynchronously on the first play and reuses the loaded avatar on later
/// plays. Its lifetime is tracked in endTime and polled through canDispose. Subclasses hook in
/// through initFromConfig, canPlayEffect, initEffectPos, onEnterFrame and checkDisposeEffect.
/// </summary>
public class BaseEffect{
	
    
    public string eId;
    protected string effPath;//路径
    protected LoadParam effRes;//特效资源
    protected string epath;
    protected GameObject avatar;
    /// <summary>
    /// canDispose compares this with Time.time. It is -1 after a failed load or once loading
    /// finishes, so the effect can be disposed at once. It is about 100 seconds ahead while a load
    /// is pending, and recovery/30 seconds ahead after positioning.
    /// </summary>
    protected float endTime;//销毁时间
    protected VecData _pos;
    protected VecData _rot;
    protected VecData _scale;
    protected ThingPlayer _self;//特效的主人
    protected ThingPlayer _target;//特效的目标
    private string _effectPath;

    public object data;

    protected int limitNum = -1;

    //来自配置表
    protected string floderStr = null;
    protected int recovery = -1;
    
    /// <summary>
    /// The config is read during construction, so an eId without an EffectConfigData entry fails
    /// here and not at play time.
    /// </summary>
    public BaseEffect(string eId){

		this.eId = eId;
		readConfig();

	}
	
	//读取配置信息
	protected void readConfig() {
		initFromConfig();
	}

	public virtual void onEnterFrame() {
		
    }
    
    //初始化数据
	protected virtual void initFromConfig() {
        EffectConfigData eData = EffectConfigData.getEffectConfig(eId);
	
        epath = eData.path;
		limitNum = eData.limit_num;
        recovery = eData.time;
		floderStr = eData.floder;
	}

	
    /// <summary>
    /// Built once from epath and floderStr and then cached, so later changes to either field do not
    /// change the path.
    /// </summary>
    protected string effectPath {
		get {
			if (null == _effectPath) {
				_effectPath = UrlManager.ModelPath(epath, "/" + floderStr);
			}
			return _effectPath;
		}
	}

	//开始加载
	protected void loadBody() {
		// Returns any resource held from an earlier load and cancels a pending callback before a
		// new load starts.
		clearRes();
		effPath = effectPath;
        LoadManager.getInstance().LoadSceneUnity3d(effectPath, loadBodyComplete,null,null,null,50,3600);
	}
	
	//加载完成
	protected virtual void loadBodyComplete(LoadRequest lr, object paramObj) {
        
        effRes = LoadManager.getInstance().getResource(lr, "Effect");
        if (effRes == null) {
            endTime = -1;
            return;
        }

        avatar = (effRes as U3dLoadParam).getGameObject(epath,limitNum);

		if (avatar != null) {
            endTime = -1;
            // Calls play again with the stored arguments. Because avatar is now set, this goes to
            // initEffectPos instead of loading again. canPlayEffect is checked once more.
            play(_self, _target, _pos, _rot, _scale);
        }else{
            endTime = -1;
        }
	}
	
    public bool canDispose() {
        return (Time.time > endTime);
    }

    //播放
    public void play(ThingPlayer startPlayer, ThingPlayer targetPlayer, VecData pos, VecData rot = null, VecData scale = null) {
        // The owner and target are stored even when canPlayEffect rejects the play, but position,
        // rotation and scale are not.
        _self = startPlayer;
        _target = targetPlayer;

		if (!canPlayEffect())return;
		
		_pos = pos;
		_rot = rot;
		_scale = scale;
		
		endTime = Time.time + 100;//随便设置一个很大的值

        if (avatar == null) {
            loadBody();
        } else initEffectPos(_self, _target, pos, rot, scale);
	}
	
	//是否可以进行播放
    protected virtual bool canPlayEffect() {
		return true;
	}

    //可删除
    public virtual bool checkDisposeEffect(ThingPlayer s) {
        return false;
    }
		
	//设置位置信息
    protected virtual void initEffectPos(ThingPlayer self, ThingPlayer targetPlayer, VecData pos, VecData rot = null, VecData scale = null) {
		//记录生命周期(单位：秒)
		endTime = recovery / 30f + Time.time;
	}

	public virtual void disposeObject() {

        _self = null; _target = null;
        
        if (avatar != null) {
            avatar.SetActive(false);
        }
        
        clearRes();
    }

    /// <summary>
    /// An avatar that has been taken out is returned together with its resource and then cleared.
    /// The pending load callback is removed so that a late completion cannot run on a cleared
    /// effect.
    /// </summary>
    protected void clearRes() {
		if (effRes != null) {
			if (avatar != null) {
                LoadManager.getInstance().returnResource(effRes, "Effect",epath,avatar);
				avatar = null;
			} else {
                LoadManager.getInstance().returnResource(effRes, "Effect");
            }
			effRes = null;
		}
		if (effPath != null) {
            LoadManager.getInstance().removeLoad(effPath,loadBodyComplete);
			effPath = null;
		}
	}
    
}
/// <summary>
/// Four floats that default to 1. It carries position, rotation or scale for play; sw is optional
/// in the constructor.
/// </summary>
public class VecData {
	public float sx = 1;
	public float sy = 1;
	public float sz = 1;
	public float sw = 1;
	public VecData(float sx, float sy, float sz, float sw = 1) {
		this.sx = sx;
		this.sy = sy;
		this.sz = sz;
        this.sw = sw;
	}

}
