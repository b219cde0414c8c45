/*
 * A BaseEffect for skills that reads direction, hang and hangPath from EffectConfigData. hang
 * decides where the effect is placed. A value of 2 attaches it to the caster's avatar, and 1
 * attaches it to the caster's root. Any other value puts it in world space under the "Thing"
 * container at pos divided by 100, with a rotation chosen by direction. The effect is then scaled
 * and activated. checkDisposeEffect lets attached effects be removed together with their player.
 */
using UnityEngine;
public class SkillEffect : BaseEffect
{
    protected int _deriction = 0;
    protected int hang = 0;
    protected string hangPath = null;
    public SkillEffect(string eId)
        : base(eId)
    {

    }
    protected override void initFromConfig()
    {
        base.initFromConfig();
        EffectConfigData config = EffectConfigData.getEffectConfig(eId);
        this._deriction = config.direction;
        this.hang = config.hang;
        this.hangPath = config.hangPath;
    }
    protected override bool canPlayEffect()
    {
        // && binds tighter than ||, so this fails when _self is null, when hang is 2 without an
        // avatar, or when root is null for any hang value.
        if (this._self == null || hang == 2 && _self.avatar == null || _self.root == null)
        {
            return false;
        }
        return true;
    }

    public override bool checkDisposeEffect(ThingPlayer s)
    {
        if (_self == null)
        {
            return false;
        }
        // Only attached effects (hang 1 or 2) report true, and only for the player with the same
        // roleId as the caster.
        if ((hang == 1 || hang == 2) && s.data.roleId == this._self.data.roleId)
        {
            return true;
        }
        return false;
    }
    protected override void initEffectPos(ThingPlayer self, ThingPlayer targetPlayer, VecData pos, VecData rot = null, VecData scale = null)
    {
        base.initEffectPos(self, targetPlayer, pos, rot, scale);
        // This repeats the canPlayEffect checks on the passed player, and after base placement it
        // leaves the effect where it is when they fail.
        if (self == null || hang == 2 && self.avatar == null || self.root == null)
        {
            return;
        }
        Vector3 vec = new Vector3(pos.sx, pos.sy, pos.sz);
        Quaternion quaternion;

        if (hang == 2)
        {
            if (self.avatar != null)
            {
                avatar.transform.parent = self.avatar.transform;
                avatar.transform.localPosition = new Vector3(0, 0, 0);

                quaternion = Quaternion.Euler(new Vector3(0, 0, 0));
                avatar.transform.localRotation = quaternion;
            }
        }
        else if (hang == 1)
        {
            avatar.transform.parent = self.root.transform;
            avatar.transform.localPosition = new Vector3(0, 0, 0);
            if (rot == null)
            {
                quaternion = Quaternion.Euler(new Vector3(0, 0, 0));
            }
            else
            {
                quaternion = Quaternion.Euler(new Vector3(rot.sx, rot.sy, rot.sz));
            }
            // For hang 1 the world rotation is set from rot, or to identity when rot is null, even
            // though the effect is parented to the root.
            avatar.transform.rotation = quaternion;
        }
        else
        {
            GameObject go = ContainerUtil.getConainer("Thing");
            if (go != null)
            {
                avatar.transform.parent = go.transform;
            }
            else
            {
                avatar.transform.parent = null;
            }
            // Only the world-placed case scales pos by 1/100; for example, pos (250, 0, 100) gives
            // a local position of (2.5, 0, 1).
            avatar.transform.localPosition = vec / 100.0f;
            if (this._deriction == 0)
            {
                quaternion = Quaternion.Euler(new Vector3(0, 0, 0));
            }
            else if (this._deriction == 1)
            {
                // Direction 1 gives a yaw of 90 minus self.direction; for example, a
                // self.direction of 90 gives a yaw of 0.
                quaternion = Quaternion.Euler(new Vector3(0, -self.direction + 90, 0));
            }
            else
            {
                // Any other direction value builds the quaternion straight from rot's four
                // components, so rot must be supplied.
                quaternion = new Quaternion(rot.sx, rot.sy, rot.sz, rot.sw);
            }
            avatar.transform.rotation = quaternion;
        }
        // _scale comes from the base class; without it the scale is one.
        avatar.transform.localScale = _scale == null ? Vector3.one : new Vector3(_scale.sx, _scale.sy, _scale.sz);
        setAvatarActice();
    }

    private void setAvatarActice()
    {
        // Without an Animator, every descendant is activated recursively; with one, only the root
        // is activated.
        Animator ani = avatar.GetComponent<Animator>();
        if (ani == null)
        {
            avatar.SetActive(true);
            setChildActice(avatar.transform);
        }
        else
        {
            avatar.SetActive(true);
        }
    }
    private void setChildActice(Transform tf)
    {
        tf.gameObject.SetActive(true);
        int num = tf.childCount;
        for (int i = 0; i < num; i++)
        {
            setChildActice(tf.GetChild(i));
        }

    }
}
