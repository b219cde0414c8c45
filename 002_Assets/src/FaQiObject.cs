/*
 * Moves a follower that circles its target at _radius. While the target is in a move state or the
 * gap exceeds 1.1 × _radius, it heads for the circle point on its own side and faces the target.
 * Otherwise it advances an orbit angle by _roundSpeed degrees per second and faces along the
 * circle. Every move covers RATE (10%) of the remaining gap and replays the walk action. Radius
 * and orbit speed come from CommonConfig at construction.
 */
using UnityEngine;
using Proto;

/// <summary>
/// 伙伴（特指法器）
/// </summary>
public class FaQiObject : Follower
{
    public FaQiObject()
    {
        //获取绕圈半径和速度
        _radius = CommonConfig.getJinglingRadius();
        // These config values replace the field defaults of 100 and 60.
        _roundSpeed = CommonConfig.getJinglingRotSpeed();
    }

    private const float RATE = 0.1f;

    private float _angle = 0f;
    private float _radius = 100f;
    private float _roundSpeed = 60; //圆移动速度度/每秒

    #region 数据　
    public override ThingData data
    {
        set
        {
            base.data = value;
        }
        get
        {
            return base.data;
        }
    }
    #endregion

    /// <summary>
    /// 帧心跳
    /// </summary>
    public override void frameScript(float deltaTime = 0f)
    {
        // The passed deltaTime is still used below for the orbit step.
        base.frameScript(0); //暂停偏离地形,特殊处理在厚度为0.1时候出现过顿影问题，应该产生了偏移
        ThingPlayer mopPlayer = getFollowTarget();

        if (mopPlayer != null)
        {
            float distance = (float)MathUtil.getDistanceByTwoPoint(mopPlayer.currentPoint.x, mopPlayer.currentPoint.z, currentPoint.x, currentPoint.z);
            // With _radius 100, a planar gap above 110, or the target in STATE_MOVE or
            // STATE_JOY_MOVE, selects the catch-up branch.
            if (distance > _radius * 1.1f || (mopPlayer as MountPlayer).ac.isDoingAction(AnConst.STATE_MOVE) || (mopPlayer as MountPlayer).ac.isDoingAction(AnConst.STATE_JOY_MOVE))
            {
                //计算应该到达的位置
                Vector2 pv = new Vector2(currentPoint.x - mopPlayer.currentPoint.x, currentPoint.z - mopPlayer.currentPoint.z);
                pv.Normalize();
                pv *= _radius;
                Vector3 tp = new Vector3(mopPlayer.currentPoint.x + pv.x, mopPlayer.currentPoint.y, mopPlayer.currentPoint.z + pv.y);//当前跟随者的目标点
                moveToPoint(tp);
                float moveAngle = MathUtil.getDirectionByXY(currentPoint.x, currentPoint.z, mopPlayer.currentPoint.x, mopPlayer.currentPoint.z);
                direction = moveAngle;
                // The orbit angle is set 180 degrees from the facing angle, so orbiting resumes
                // from there.
                _angle = moveAngle + 180;

            }
            else
            {
                //绕圈
                _angle += _roundSpeed * deltaTime;
                _angle %= 360;

                Vector3 tp = new Vector3();

                tp.x = mopPlayer.currentPoint.x + Mathf.Cos(_angle * Mathf.Deg2Rad) * _radius;
                tp.y = mopPlayer.currentPoint.y;
                tp.z = mopPlayer.currentPoint.z + Mathf.Sin(_angle * Mathf.Deg2Rad) * _radius;
                moveToPoint(tp);
                // Facing is 90 degrees ahead of the orbit angle.
                direction = _angle + 90;
            }
        }
    }

    private void moveToPoint(Vector3 tp)
    {
        // Each call closes 10% of the gap, so a 50-unit gap leaves 45, then 40.5; the follower
        // approaches geometrically and slows near the point.
        Vector3 delProtion = (tp - currentPoint); //当前位置于目标点的距离

        delProtion *= RATE;
        setPosPoint((currentPoint.x + delProtion.x), (currentPoint.y + delProtion.y), (currentPoint.z + delProtion.z));
        forceUpdate(AnConst.WALK);
    }

    protected override float getGroundY()
    {
        return MapUtil.GetGroundY(_currentPoint * Direction2D.MAP_RATE, RATE, 10000f, 3);
    }

    /// <summary>
    /// 法器攻击时使用
    /// </summary>
    /// <param name="vo"></param>
    public override void attack(AttackVO vo)
    {
        // Follower.attack sets STATE_FIGHT with false; this reapplies it with true afterwards.
        base.attack(vo);
        ac.setActionState(AnConst.STATE_FIGHT, true);
    }
}
