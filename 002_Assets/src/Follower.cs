/*
 * Serves as the base for following units. getFollowTarget resolves who to follow, and the class
 * keeps the attack-end, fight-start and stand timers that subclasses read. The body model path
 * comes from the hanger config, with a /mounts/ fallback.
 */
using UnityEngine;
using Proto;

/// <summary>
/// 跟随者
/// </summary>
public class Follower : MountPlayer
{
    protected float fightStartTime = -1f; //战士开始时间
    protected float _attackEndTime = -1f;
    protected bool _standState = false;
    protected float _standStateTime = 0f;

    public Follower() : base() { }

    protected bool setStandState
    {
        set
        {
            // Only a change from false to true schedules the next stand time, 2.5 to 5 seconds
            // ahead; other assignments just store the value.
            if (_standState != value && !_standState)
            {
                _standStateTime = Time.time + UnityEngine.Random.Range(2.5f, 5f);
            }
            _standState = value;
        }
    }

    /// <summary>
    /// 发动攻击
    /// </summary>
    /// <param name="vo"></param>
    public override void attack(AttackVO vo)
    {
        base.attack(vo);
        {
            // The attack ends after the skill step's action time; Car.frameScript compares this
            // against Time.time.
            _attackEndTime = Time.time + vo.skillData.data.getActionTime(vo.skillData.attack_step);
            ac.setActionState(AnConst.STATE_FIGHT, false);
        }
    }

    public override void setState(ActionState curState, bool force = false)
    {
        base.setState(curState, force);
        // fightStartTime records the real time whenever a state with the fight bit is passed in,
        // even if the base call returned early.
        if (curState.getState(ActionState.STATE_FIGHT))
        {
            fightStartTime = Time.realtimeSinceStartup;
        }
    }

    protected override string getBodyUrl()
    {
        PlayerHangerItem item = PlayerHangerConfig.instance.getHangerItem(data.srcCid);
        // Without a hanger item or folder the model falls back to the /mounts/ folder.
        if (item == null || item.floder == null)
        {
            return LanUtil.StringProfile(new string[] { "/mounts/", UrlManager.fixFileSuffix(data.srcCid) });
        }
        else
        {
            return LanUtil.StringProfile(new string[] { item.floder + "/", UrlManager.fixFileSuffix(data.srcCid) });
        }
    }


    /// <summary>
    /// 获取跟随目标
    /// </summary>
    /// <returns></returns>
    public ThingPlayer getFollowTarget()
    {
        IFollower follower = _data as IFollower;
        // followTarget 1 follows the owner's pet when the owner has one, otherwise the owner, and
        // null when no UserPlayer with master_id exists. Any other value follows master_id
        // directly.
        if ((follower as PetData).followTarget == 1)
        { //跟随玩家
            UserPlayer masterRole = ThingUtil.instance.getThingById(follower.master_id) as UserPlayer;
            if (masterRole != null)
            {
                //主人有宠物时跟随宠物
                if (masterRole.usData.pet_id != 0)
                {
                    return ThingUtil.instance.getThingById(masterRole.usData.pet_id);
                }
                else
                {
                    return masterRole;
                }
            }
            else
            {
                return null;
            }
        }
        else
        {
            return ThingUtil.instance.getThingById(follower.master_id);
        }
    }
}
