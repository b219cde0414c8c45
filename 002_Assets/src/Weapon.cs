/*
 * Loads a weapon model for a role, registers it with the animator control at its hand index and
 * positions it for idle or fight. The path and model id come from the equipment data, and loading
 * hands the object to SetWeapon. dispose removes it from the same index before the base clean-up.
 * updateConfigTrans applies either the ZhanQiHanger transform or one of the two offset sets.
 */
using UnityEngine;
public class Weapon : OtherBase {
    private IPlayerEqu _weaponData;
    public string normalBone;
    public string fightBone;
    public int index;//0表示左手，1表示右手
    private AnimatorControl _ac;
    public Vector3 offsetNorPos;
    public Vector3 offsetFightPos;
    public Vector3 offsetNorSca;
    public Vector3 offsetFightSca;
    public Quaternion offsetNorRot;
    public Quaternion offsetFightRot;

    public Weapon(IPlayerEqu weaponData, Transform owner, AnimatorControl ac)
        : base(owner, null) {
        _weaponData = weaponData;
        _ac = ac;
        // Extra effects are attached only when the data lists any.
        if (_weaponData.exEffectList != null)
        {
            setAddEffects(_weaponData.exEffectList);
        }
    }

    protected override string getFilePath() {
        string model = "";
        model = _weaponData.getModelFile();
        string floder = _weaponData.getFloder();
        // Falls back to the model folder when the data gives no folder.
        return UrlManager.ModelPath(model, floder == null ? "/model" : floder);
    }

    protected override string getModelName() {
        return _weaponData.getModelId();
    }
    public override void dispose()
    {
        // index must still match the slot used in SetWeapon so the right entry is removed.
        _ac.removeWeapon(index);
        base.dispose();
    }
    protected override void loadModelComplete(LoadRequest lr, object paramObj) {
        base.loadModelComplete(lr,paramObj);
        _ac.SetWeapon(index, _go);
    }
    //type == 1 为备用状态，其他为战斗状态
    public void updateConfigTrans(int type)
    {
        // A ZhanQiHanger uses its own transform whatever type is given.
        if (_weaponData is ZhanQiHanger)
        {
            gameObject.transform.localScale = (_weaponData as ZhanQiHanger).localscale;
            gameObject.transform.localPosition = (_weaponData as ZhanQiHanger).localposion;
            gameObject.transform.localRotation = (_weaponData as ZhanQiHanger).localrotion;
        }
        else
        {
            // Reads the public offset fields; any left unset hold zero vectors, including the
            // scale.
            if (type == 1)
            {
                gameObject.transform.localPosition = offsetNorPos;
                gameObject.transform.localRotation = offsetNorRot;
                gameObject.transform.localScale = offsetNorSca;
            }
            else
            {
                gameObject.transform.localPosition = offsetFightPos;
                gameObject.transform.localRotation = offsetFightRot;
                gameObject.transform.localScale = offsetFightSca;
            }
        }
    }
}
