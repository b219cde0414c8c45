/*
 * Loads a wing model for a role. When its put-on type is 1, the model is registered with the
 * animator control on load and removed from it on dispose. updateConfigTrans applies a local
 * transform taken from WingHangerData or ZhanQiHanger data.
 */
using UnityEngine;
//翅膀类
public class Wing : OtherBase {
    private IPlayerEqu _wingData;
    private AnimatorControl _ac;
    public Wing(IPlayerEqu wingData, Transform owner,AnimatorControl ac)
        : base(owner, null) {
        _wingData = wingData;
        // Extra effects are attached from the data's list at construction.
        setAddEffects(wingData.exEffectList);
        _ac = ac;
    }

    protected override string getFilePath() {
        string model = "";
        model = _wingData.getModelFile();
        string floder = _wingData.getFloder();
        return UrlManager.ModelPath(model,floder == null ? "/mounts" : floder);
    }

    protected override string getModelName() {
        return _wingData.getModelId();
    }

    protected override void loadModelComplete(LoadRequest lr, object paramObj) {
        base.loadModelComplete(lr,paramObj);
        if (_ac != null) {
            // Only put-on type 1 is handed to the animator; other types just load.
            if (_wingData.putOnType == 1) {
                _ac.SetWing(_go);
            }
        }
    }
    public override void dispose()
    {
        // Mirrors the load check, so only wings registered with the animator are removed from it.
        if (_wingData.putOnType == 1 && _ac != null)
        {
            _ac.removeWing();
        }
        base.dispose();
    }
    public void updateConfigTrans()
    {
        // WingHangerData is checked first; data of any other type leaves the transform as it is.
        if (_wingData is WingHangerData)
        {
            gameObject.transform.localScale = (_wingData as WingHangerData).localscale;
            gameObject.transform.localPosition = (_wingData as WingHangerData).localposion;
            gameObject.transform.localRotation = (_wingData as WingHangerData).localrotion;
        }
        else if (_wingData is ZhanQiHanger)
        {
            gameObject.transform.localScale = (_wingData as ZhanQiHanger).localscale;
            gameObject.transform.localPosition = (_wingData as ZhanQiHanger).localposion;
            gameObject.transform.localRotation = (_wingData as ZhanQiHanger).localrotion;
        }
    }
}
