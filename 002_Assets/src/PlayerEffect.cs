/*
 * Loads an effect model onto a role and keeps it attached to a bone. PlayerEffectData reads the
 * file, folder, model and hang point from the hanger config by its source id. PlayerEffect loads
 * the model, marks it with NeverChangeShader and parents it using the position data. The state
 * from updateState is stored, so a call made before loading finishes is applied once the model
 * arrives.
 */
using UnityEngine;
/// <summary>
/// 人物身上特效
/// </summary>
public class PlayerEffect : OtherBase {
    public const int SELECTED_EFFECT = 2;//选择人物时的特效
    public const int SKILL_EFFECT = 3;//技能效果
    public const int JUMP_LEFT_HAND_EFFECT = 4;//冲刺时左手特效
    public const int JUMP_RIGHT_HAND_EFFECT = 5;//冲刺时右手特效
    public const int NPC_TASK_HEAD_EFFECT = 6;//Npc任务头顶特效

    PlayerEffectData _data;
    /// <summary>
    /// Last state passed to updateState; it is replayed in loadModelComplete.
    /// </summary>
    int _state;
    public PlayerEffect(PlayerEffectData data, Transform owner, Transform avatar)//玩家身上的特效
        : base(owner, avatar) {
        _data = data;
    }

    public PlayerEffectData data {
        get { return _data; }
    }

    protected override string getFilePath() {
        return UrlManager.ModelPath(_data.fileName, _data.typeString);
    }

    protected override string getModelName() {
        return _data.modelName;
    }

    protected override void loadModelComplete(LoadRequest lr, object paramObj) {
        base.loadModelComplete(lr,paramObj);
        if (_go == null) return;
        NeverChangeShader nc = _go.GetComponent<NeverChangeShader>();
        if (nc == null) {
            // Added only when missing, so repeated loads do not stack components.
            _go.AddComponent<NeverChangeShader>();
        }
        updateState(_state);
    }

    public void updateState(int rideState) {
        _state = rideState;
        if (_go != null) {
            PlayerEffectData.PosData posData = _data.getPosData(_state);
            Transform hangObj;
            // "base" or no bone hangs the effect on the owner; otherwise the avatar is searched
            // first, then the owner.
            if (posData.bone == "base" || posData.bone == null) {
                hangObj = _owner;
            }
            else {
                hangObj = ContainerUtil.findBoneTransform(_avatar, posData.bone,"mount_point");
                if (hangObj == null) {
                    hangObj = ContainerUtil.findBoneTransform(_owner,posData.bone,"mount_point");
                }
            }
            // If no bone is found the parent is left unchanged, but the local position and
            // rotation are still applied.
            if (hangObj != null) {
                _go.transform.parent = hangObj;
            }
            _go.transform.localPosition = posData.pos;
            Quaternion q = posData.rot;
            _go.transform.localRotation = q;
        }
    }
}

public class PlayerEffectData {
    public struct PosData
    {
        public Vector3 pos;
        public Quaternion rot;
        public string bone;
    }

    public string exEffectPath;//jumpEffect down,car,wing
    string _srcId;//对应hanger_item
    public int type;//临时存储，无实际使用
    /// <summary>
    /// Config entry looked up once in the constructor; every property below reads from it.
    /// </summary>
    PlayerHangerItem phi;
    public PlayerEffectData(string sid) {
        _srcId = sid;
        phi = PlayerHangerConfig.instance.getHangerItem(sid);
    }

    public string srcId {
        get {
            return _srcId;
        }
    }

    public string typeString {
        get {
            return phi.floder;
        }
    }

    public string modelName {
        get {
            return phi.modelName;
        }
    }

    public string fileName {
        get {
            return phi.fileName;
        }
    }

    public PosData getPosData(int state) {        
        // The state argument is ignored: position and rotation always use career index 0 and the
        // entry's hang bone.
        return new PosData() { pos = phi.getCareerPos(0),rot = phi.getCareerRot(0),bone = phi.hang };
    }
}
