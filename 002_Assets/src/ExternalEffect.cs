/*
 * Loads an equipment model and hangs it on the role transform or on one of its bones. The path and
 * model id come from the equipment data. After loading, the object is parented to the owner or the
 * found bone and given the ZhanQiHanger local scale, position and rotation.
 */
using UnityEngine;
public class ExternalEffect : OtherBase {
    private IPlayerEqu _wingData;
    public ExternalEffect(IPlayerEqu wingData, Transform owner)
        : base(owner, null) {
        _wingData = wingData;
    }

    protected override string getFilePath() {
        string model = "";
        model = _wingData.getModelFile();
        string floder = _wingData.getFloder();
        // Falls back to the mounts folder when the data gives no folder.
        return UrlManager.ModelPath(model, floder == null ? "/mounts" : floder);
    }

    protected override string getModelName() {
        return _wingData.getModelId();
    }

    protected override void loadModelComplete(LoadRequest lr, object paramObj) {
        base.loadModelComplete(lr, paramObj);
        if (_go == null) return;
        string bone = _wingData.getNormalHangPoint(1);
        Transform hangPoint = null;
        // "base" hangs the model on the owner itself; any other name is searched for under the
        // owner.
        if (bone == "base") {
            hangPoint = _owner;
        }
        else {
            hangPoint = ContainerUtil.findBoneTransform(_owner,bone,"mount_point");
        }
        if (hangPoint == null) {
            // With no bone found, the model is left unparented and untransformed here.
            return;
        }
        _go.transform.parent = hangPoint;
        updateConfigTrans();
    }
    public void updateConfigTrans()
    {
        // Expects the data to be a ZhanQiHanger; for any other type the as casts give null.
        _go.transform.localScale = (_wingData as ZhanQiHanger).localscale;
        _go.transform.localPosition = (_wingData as ZhanQiHanger).localposion;
        _go.transform.localRotation = (_wingData as ZhanQiHanger).localrotion;
    }
}
