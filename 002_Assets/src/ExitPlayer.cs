/*
 * Turns a map exit into a teleport trigger for the local hero. On each "CheckEixt" event it tests
 * whether the hero is walking or rushing within 100 units of the exit on the x/z plane. On
 * entering that area it sends a Proto10400111 request on connection 1. A hero first seen inside
 * the area must leave it once before the exit can fire. A level below the target map's minLv shows
 * a tip instead of teleporting. The constructor adds the listener and dispose removes it.
 */
using Proto;
using UnityEngine;
/// <summary>
/// 出口玩家类
/// </summary>
public class ExitPlayer : ThingPlayer
{
    /// <summary>
    /// Compared against a squared distance, so the radius is 100 units: deltas of 60 and 80 give
    /// 3600 + 6400 = 10000, which still triggers because the test is &lt;=.
    /// </summary>
    const int TRIGGER_RANGE = 10000; //触发传送的范围（100像素的平方）
    bool firstCheck = true;//首次检测
    bool bornInArea;//出生时处在出发区
    bool bShowTips = true;

    public ExitPlayer(GameObject p = null) : base(p)
    {
        //监听体脚本的事件，这个主要用于一直走一直传送的问题。出生点在传送区
        MsgUtil.addEventListener("CheckEixt", onCheckRolePlayerPos);
    }

    /// <summary>
    /// The first event only records whether the hero started inside. After that, a hero who started
    /// inside must step out first; otherwise every event inside the area calls doTrance. bShowTips
    /// turns false after the first doTrance of a stay and true again on leaving, so the level tip
    /// shows once per entry.
    /// </summary>
    private void onCheckRolePlayerPos(object evt)
    {
        bool arean = isInExitArea();

        if (firstCheck)
        {  //第一次检测
            firstCheck = false;
            bornInArea = arean;
        }
        else
        {

            if (bornInArea)
            {
                //进入传送口区域要离开出生点范围！
                if (!arean)
                {
                    bornInArea = false;
                }
            }
            else
            {
                if (arean)
                {
                    doTrance();
                    if (bShowTips)
                    {
                        bShowTips = false;
                    }
                }
                else
                {

                    if (!bShowTips)
                    {
                        bShowTips = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 判断rolePlayer是否在传送口的范围内
    /// </summary>
    /// <returns></returns>
    private bool isInExitArea()
    {
        RolePlayer hero = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
        // A hero who is neither walking nor rushing never counts as inside, whatever the distance.
        if (hero.curAction != AnConst.WALK && hero.curAction != AnConst.RUSH)
        {
            return false;
        }
        // Height is ignored (deltaY is 0), and the hero position comes from PlayerData rather than
        // from the hero object.
        float deltaX = data.px - PlayerData.getInstance().data.px;
        float deltaY = 0;
        float deltaZ = data.pz - PlayerData.getInstance().data.pz;
        float disSquare = deltaX * deltaX + deltaY * deltaY + deltaZ * deltaZ; //主角与传送区域的距离"平方"
        if (disSquare <= TRIGGER_RANGE)
        { //已达到触发传送的范围
            return true;
        }
        return false;
    }

    /// <summary>
    /// 直接使用传送方式
    /// </summary>
    private void doTrance()
    {
        int sceneId = (_data as ExitData).targetScene;
        MapConfigData mapData = MapConfigData.getConfigData(sceneId);
        // With no map config the level check is skipped and the teleport goes ahead.
        if (mapData != null)
        {
            int minLv = mapData.minLv;
            // Too low a level stops here; the alert is built from text 123316, minLv and the map
            // name.
            if (minLv > PlayerData.getInstance().data.lvl)
            {
                //只提示部分范围的传送门
                if (bShowTips)
                {
                    OperateAlert.show(LanUtil.formateStr(new string[]{
                    LanUtil.getValue(123316),minLv.ToString(),mapData.name}));
                }
                return;
            }
        }

        //播放传送动作
        RolePlayer hero = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
        // The hero is stopped before the request is sent.
        hero.stopMove(true);
        hero.ac.setActionState(AnConst.STATE_CHANGE_MAP, false, false, false, false, false, false, false, 0.2f);

        //发送传送请求
        Proto10400111 msg = new Proto10400111();
        // Target scene and coordinates all come from the exit's ExitData.
        msg.scene_id = sceneId;
        msg.pixel_x = (_data as ExitData).targetX;
        msg.pixel_y = (_data as ExitData).targetY;
        msg.pixel_z = (_data as ExitData).targetZ;
        msg.client_type = 0;           //客户端类型，此处为PC客户端
        msg.type = 1;
        //发消息
        Connection connection = ConnectionManager.getInstace().getConnection(1);
        connection.sendMsg<Proto10400111>(msg);
    }

    #region  DISPOSE

    public override void dispose()
    {
        // Pairs with the listener added in the constructor for onCheckRolePlayerPos.
        base.dispose();
        //监听体脚本的事件，这个主要用于一直走一直传送的问题。出生点在传送区
        MsgUtil.removeEventListener("CheckEixt", onCheckRolePlayerPos);
    }
    #endregion
}
