/*
 * Sends the player's hero to a position, an NPC or a monster, in the current scene or in another
 * scene. For another scene, findMapPath runs a breadth-first search over the exits in each scene's
 * map config. moveTo then turns the found route into a linked chain of arrive actions through
 * their next fields: walk to an exit, wait for the next scene, walk to its exit, and finally act
 * on the target. genArriveActionVo builds the same kind of chain from a Lua table.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldMapUtil
{

    /// <summary>
    /// When no cell is returned, a sentinel vector of -100000 on every axis is returned, so callers
    /// must test for it rather than rely on a null.
    /// </summary>
    public static Vector3 getYByXZ(int posx, int posz)
    {
        CrossPlaneData data = Scene3DControl.getInstance().getRoundCellByPos(new Vector3(posx, 100000, posz), 500);
        if (data == null) return new Vector3(-100000f, -100000f, -100000f);
        return data.pos;
    }

	public static List<Vector3> genPath(int sx,int sy,int sz,int ex,int ey,int ez){
		return Scene3DControl.getInstance().genWholePath(new Vector3(sx, sy, sz), new Vector3(ex, ey, ez));
	}
    /// <summary>
    /// Ignored while a map is loading or the hero is acting; the radius becomes the arrive range,
    /// with no further action queued.
    /// </summary>
    public static void moveToPos(int posx, int posy, int posz, int radius)
    {
        if (GlobalVar.isMapLoading || GlobalVar.isActing) return;
        RolePlayer hero = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
        if (hero == null) return;
        ArriveActionVo act = new ArriveActionVo();
        act.range = radius;
        hero.moveTo(new Vector3(posx, posy, posz), act);
    }
    /// <summary>
    /// A targetId of 0 or -1 means a plain position move. Other ids are handled only for the NPC
    /// and MONSTER kinds, and any other kind does nothing.
    /// </summary>
    public static void moveTo(int scenceId, int posx, int posy, int posz, int targetId = 0, int targetType = 0, ArriveActionVo act = null, int dailytask = 0)
    {
        if (GlobalVar.isMapLoading || GlobalVar.isActing) return;
        RolePlayer hero = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
        if (hero == null)
            return;
        if (PlayerData.getInstance().data.scene_id == scenceId)
        {
            if (targetId == -1 || targetId == 0)
            {
                hero.moveTo(new Vector3(posx, posy, posz), act);
                return;
            }
            if (targetType == AnKind.NPC)
            {
                hero.moveTo(ThingUtil.instance.getThingById(targetId), new TalkArriveAction(targetId));
                return;
            }
            if (targetType == AnKind.MONSTER)
            {
                HookMonsterAction monsteract = new HookMonsterAction(targetId, dailytask);
                if (act != null)
                {
                    // Linking the monster action as act.next replaces whatever act.next held
                    // before.
                    act.next = monsteract;
                }
                else
                {
                    act = monsteract;
                }
                hero.moveTo(new Vector3(posx, posy, posz), act);
                return;
            }
            return;
        }
        // The returned route leaves out the current scene and ends with scenceId. When no route is
        // found, the call has no effect.
        List<int> path = findMapPath(PlayerData.getInstance().data.scene_id, scenceId);        
        if (path != null && path.Count > 0)
        {
            BaseVo mapExitPoint = getExitPoint(PlayerData.getInstance().data.scene_id, path[0]);
            WaitArriveAction waitact = new WaitArriveAction(mapExitPoint.sceneId);
            ArriveActionVo lastactionvo = waitact;
            hero.moveTo(new Vector3(mapExitPoint.posX, mapExitPoint.posY, mapExitPoint.posZ), waitact);
            // From A to C through B the route is [B, C]: the hero walks to A's exit to B and waits
            // for B. At i = 1 the wait gets a move to B's exit to C, and since that index is the
            // last one, the wait for C is left to the code after the loop.
            for (int i = 1; i < path.Count; i++)
            {
                mapExitPoint = getExitPoint(path[i - 1], path[i]);
                MoveArriveAction moveact = new MoveArriveAction(mapExitPoint.posX, mapExitPoint.posY, mapExitPoint.posZ);
                waitact.next = moveact;
                if (i != path.Count - 1)
                {
                    //中间的是寻路点
                    waitact = new WaitArriveAction(mapExitPoint.sceneId);
                    moveact.next = waitact;
                }
                lastactionvo = moveact;
            }
            // For a plain position the chain ends as wait for the target scene, then move to
            // (posx, posy, posz), then the caller's act if given.
            if (targetId == -1 || targetId == 0)
            {
                WaitArriveAction endact = new WaitArriveAction(scenceId);
                MoveArriveAction forenextact =new MoveArriveAction(posx, posy, posz);
                if (act != null) {
                    forenextact.next = act;
                }
                endact.next = forenextact;
                lastactionvo.next = endact;
                return;
            }
            // In the NPC and monster branches the caller's act is not attached. A target of any
            // other kind leaves the chain ending at arrival in the target scene.
            WaitArriveAction end = new WaitArriveAction(scenceId);
            lastactionvo.next = end;
            if (targetType == AnKind.NPC)
            {
                end.next = new MoveToNpcAction(targetId,new TalkArriveAction(targetId));
                return;
            }
            if (targetType == AnKind.MONSTER)
            {
                MoveArriveAction moveact = new MoveArriveAction(posx, posy, posz);
                end.next = moveact;
                moveact.next = new HookMonsterAction(targetId, dailytask);
                return;
            }
        }
        
        
    }
    /// <summary>
    /// True only when findMapPath returns a route with at least one scene.
    /// </summary>
    public static bool canGotoTargetScene(int scenceId)
    {
        List<int> path = findMapPath(PlayerData.getInstance().data.scene_id, scenceId);
        if (path != null && path.Count > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Uses the first exit of sid that leads to eid. If none matches, the BaseVo keeps its
    /// defaults: position 0,0,0 and sceneId 0.
    /// </summary>
    private static BaseVo getExitPoint(int sid, int eid)
    {
        MapConfigData cur = MapConfigData.getConfigData(sid);
        BaseVo vo = new BaseVo();
        List<ExitsSceneConfigData> exits = cur.exits;
        for (int i = 0; i < exits.Count; i++)
        {
            if (eid == exits[i].targetScene)
            {
                vo.sceneId = eid;
                vo.posX = exits[i].posX;
                vo.posY = exits[i].posY;
                vo.posZ = exits[i].posZ;
                break;
            }
        }
        return vo;
    }
    /// <summary>
    /// Each queue entry is a route that starts with start and is expanded from its last scene. With
    /// A exiting to B and B to C, [A] is taken and [A, B] queued. [A, B] is then taken, its exit to
    /// C matches, A is removed, and [B, C] is returned. Null is returned when the queue runs out or
    /// more than 1000 routes have been taken.
    /// </summary>
    public static List<int> findMapPath(int start, int end)
    {
        //寻路算法
        List<List<int>> list = new List<List<int>>();
        List<int> item = new List<int>();
        item.Add(start);
        list.Add(item);
        int num = 0;
        while (list.Count > 0)
        {
            if (num++ > 1000)
                break;
            List<int> mapids = list[0];
            list.RemoveAt(0);
            MapConfigData cur = MapConfigData.getConfigData(mapids[mapids.Count - 1]);
            List<ExitsSceneConfigData> exits = cur.exits;
            // A scene without an exits list is skipped; other queued routes are still searched.
            if (exits == null) continue;
            for (int i = 0; i < exits.Count; i++)
            {
                ExitsSceneConfigData exit = exits[i];
                if (exit.targetScene == end)
                {
                    //已找到路经
                    mapids.RemoveAt(0);
                    mapids.Add(exit.targetScene);
                    return mapids;
                }
                else
                {
                    // Only scenes already on this same route are excluded, so one scene can be
                    // queued on several routes; the 1000-route cap bounds that growth.
                    if (mapids.IndexOf(exit.targetScene) == -1)
                    {
                        List<int> temp = new List<int>();
                        for (int n = 0; n < mapids.Count; n++)
                        {
                            temp.Add(mapids[n]);
                        }
                        temp.Add(exit.targetScene);
                        list.Add(temp);
                    }
                }
            }
        }
        return null;
    }
	/// <summary>
	/// Builds an action from the table's "type" field. Types 4, 5, 6, 7 and 11 build their "next"
	/// table recursively into a chain, and an unlisted type returns null. Values are read through
	/// ToString and Parse, so a missing key or non-numeric text throws.
	/// </summary>
	public static ArriveActionVo genArriveActionVo(LuaInterface.LuaTable lt){
		ArriveActionVo ret = null;
		int type = int.Parse(lt["type"].ToString());
		ArriveActionVo next = null;
		switch(type){
		case 1:
			ret  = new TalkArriveAction(long.Parse(lt["npcId"].ToString()));
			break;
		case 2:
			ret  = new CollectArriveAction(long.Parse(lt["collectionId"].ToString()));
			break;
		case 3:
			// Type 3 builds the same collect action as type 2 but takes its id from "targetId".
			ret  = new CollectArriveAction(long.Parse(lt["targetId"].ToString()));
			break;
		case 4:
			Vector3 jumppos = new Vector3(float.Parse(lt["jp_x"].ToString()),float.Parse(lt["jp_y"].ToString()),float.Parse(lt["jp_z"].ToString()));
			int index = int.Parse(lt["index"].ToString());
			bool toServer = (bool)lt["toServer"];
			next = null;
			if(lt["next"] != null)next = WorldMapUtil.genArriveActionVo((LuaInterface.LuaTable)lt["next"]);
			ret  = new JumpArriveAction(jumppos,index,next,toServer);
			break;
		case 5:
			Vector3 pos = new Vector3(float.Parse(lt["jp_x"].ToString()),float.Parse(lt["jp_y"].ToString()),float.Parse(lt["jp_z"].ToString()));
			next = null;
			if(lt["next"] != null)next = WorldMapUtil.genArriveActionVo((LuaInterface.LuaTable)lt["next"]);
			ret  = new MoveArriveAction(pos.x,pos.y,pos.z,next);
			break;
		case 6:
			next = null;
			if(lt["next"] != null)next = WorldMapUtil.genArriveActionVo((LuaInterface.LuaTable)lt["next"]);
			// The wait action is given scene 0 here, unlike moveTo, which passes a real scene id.
			ret  = new WaitArriveAction(0,next);
			break;
		case 7:
			next = null;
			if(lt["next"] != null)next = WorldMapUtil.genArriveActionVo((LuaInterface.LuaTable)lt["next"]);
			ret = new MoveToNpcAction(long.Parse(lt["npcId"].ToString()),next);
			break;
		case 8:
			ret  = new HookMonsterAction(int.Parse(lt["monsterId"].ToString()),int.Parse(lt["dailytask"].ToString()));
			break;
		case 9:
			ret  = new EnterMirrorMapAction(int.Parse(lt["taskId"].ToString()));
			break;
		case 10:
			ret  = new MoveCompleteCallBackAction(long.Parse(lt["targetId"].ToString()));
			break;
		case 11:
			next = null;
			if(lt["next"] != null)next = WorldMapUtil.genArriveActionVo((LuaInterface.LuaTable)lt["next"]);
			ret  = new RideFloatingAction(next);
			break;
		case 12:
			ret  = new ExcuTaskAction(int.Parse(lt["taskId"].ToString()));
			break;
		}
		return ret;
	}
}
/// <summary>
/// getExitPoint fills sceneId and the position fields. Since the position defaults are 0, an
/// unmatched exit lookup yields the origin.
/// </summary>
public class BaseVo
{
    public int posX = 0;
    public int posY = 0;
    public int posZ = 0;
    public int sceneId;
    public int index;
    public string id;
    public string srcId;
    public bool isExit = false;
    public string name = "";
}
