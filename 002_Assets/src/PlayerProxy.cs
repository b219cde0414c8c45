/*
 * Connects the local role player to the server. init subscribes handlers to numeric server message
 * ids, whose payload is a ByteCode with an error code and body, and to client event names.
 * Client-event handlers build Proto requests from the event payload and PlayerData and send them
 * through con. Reply handlers check the error code, unserialize the body and update the RolePlayer
 * found by GlobalVar.roleId and the shared PlayerData.getInstance().data (scene_id, px/py/pz).
 * Sends and replies stamp GlobalVar send and receive times, and GlobalVar.isActing blocks both
 * move sends and jump clicks.
 */
using UnityEngine;
using Proto;
using System.Collections.Generic;
using LuaInterface;

public class PlayerProxy : BaseProxy
{         
    private float lastSendTime = 0;
    /// <summary>
    /// Last step coordinate sent by sPlayerMove, taken from the cell-snapped position rather than
    /// the raw path point.
    /// </summary>
    private Vector3 lastSendPoint = new Vector3();

    public PlayerProxy() 
	{
	}
	public override string name
	{
		get { return "PlayerProxy"; }
	}

    /// <summary>
    /// Handlers are only reached after this runs; nothing here removes them.
    /// </summary>
    public override void init()
    {
		/*角色操作*/
		MsgUtil.addEventListener("50400201", rPlayerAttack);
		MsgUtil.addEventListener("50400109", rPlayerMove);
		MsgUtil.addEventListener("50400110", onSceneChange);
		MsgUtil.addEventListener("50400203", rPlayerRevive);
		MsgUtil.addEventListener("50400010", rStartCollect);
		MsgUtil.addEventListener("50400050", onPlayerTestMove);
        MsgUtil.addEventListener("50400117", onRushBack);
        MsgUtil.addEventListener("50600106", onServerTime);
        MsgUtil.addEventListener("50400007", onPlaerNameColor);
        MsgUtil.addEventListener("51401001", rGetHangUpPanelInfo);

		// String-named events come from client code and mostly lead to an outgoing Proto message.
		MsgUtil.addEventListener("PLAYER_MOVE", sPlayerMove);
        MsgUtil.addEventListener("PLAYER_TEST_MOVE", sPlayerTestMove);
		MsgUtil.addEventListener("PLAYER_ATTACK", sPlayerAttack);
		MsgUtil.addEventListener("PLAYER_MAP_JUMP", sPlayerMapJump);
		MsgUtil.addEventListener("PLAYER_JUMP_CLICK", onPlayerJumpClick);
        MsgUtil.addEventListener("PICK_UP_DROP", onPickUpDrop);

		MsgUtil.addEventListener("PLAYER_CHANGE_ROT", onPlayerDirChange);
		MsgUtil.addEventListener("ADD_CLEAR_WALL",onAddClearWall);

		MsgUtil.addEventListener("PLAY_MUSIC_CHANGE",pnPlayMusicChange);
		MsgUtil.addEventListener("PLAY_MUSIC_VOLUME_CHANGE",onPlayMusicVolumeChange);
		MsgUtil.addEventListener("PLAYER_STOP",onPlayerStop);
		MsgUtil.addEventListener(EventsDefine.JOYSTICK_MOVE, onJoystickMove);
		MsgUtil.addEventListener(EventsDefine.JOYSTICK_STOP_MOVE, onJoystickStopMove);
    }

	/// <summary>
	/// The payload must be a JoystickData, or the cast throws; nothing happens when no RolePlayer
	/// has GlobalVar.roleId.
	/// </summary>
	private void onJoystickMove(object o){
		RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if(player != null) player.joyMove(((JoystickData)o).pos);
	}

	private void onJoystickStopMove(object o){
		RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if(player != null) player.joyStop();
	}

	private void pnPlayMusicChange(object o){
		AudioManager.resetMosicVolumn();
	}

	private void onPlayMusicVolumeChange(object o){
		AudioManager.resetMosicVolumn();
	}

    private void onRushBack(object evt)
    {
    }

	/// <summary>
	/// Skipped while PlayerData.collectId is nonzero, so a stop request does not interrupt
	/// collecting; otherwise fighting, the current action and movement are ended in that order.
	/// </summary>
	private void onPlayerStop(object o){
		RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if(player != null && PlayerData.getInstance().collectId == 0){
			player.fightControl.cancelFight();
            player.clearAction(true);
			player.stopMove();
		}
	}

	private void onAddClearWall(object o){
		// The payload's ToString must parse as an int, or int.Parse throws a FormatException.
		int roleId = int.Parse(o.ToString());
		PlayerData.getInstance().data.addClearWall(roleId);
	}

	/// <summary>
	/// Uses the same Proto10400109 as sPlayerMove but fills only toward and scene_id, leaving the
	/// step lists empty.
	/// </summary>
	private void onPlayerDirChange(object o){
		int dir = int.Parse(o.ToString());
		Proto10400109 pto = new Proto10400109();
		pto.toward = dir;
		pto.scene_id = PlayerData.getInstance().data.scene_id;
		con.sendMsg<Proto10400109>(pto);
	}

    private void onPlaerNameColor(object evt)
    {
        ByteCode ec = (ByteCode)evt;
        if (ec.getErrorCode() == 0)
        {
            GlobalVar.setReciveTime();
        }
    }

    private void onServerTime(object evt)
    {
        ByteCode ec = (ByteCode)evt;
        if (ec.getErrorCode() == 0)
        {
            // Stores the server's time field in GlobalVar.cur_tick; a nonzero error code leaves it
            // unchanged.
            Proto50600106 pto = MsgUtil.unSerialize(ec.getBody(), typeof(Proto50600106)) as Proto50600106;           
            GlobalVar.cur_tick = pto.time;
        }
    }

	/*收到服务器角色 攻击回复*/
	private void rPlayerAttack(object evt)
	{
		// Whatever the error code, any jump in progress is finished at once and the receive time
		// is stamped.
		int erroCode = ((ByteCode)evt).getErrorCode();
		cancelJumpImmediately(null);
        GlobalVar.setReciveTime();
	}

    /// <summary>
    /// Acts only while the jump action state is on: it turns the state off, resets the jump count,
    /// reads the rush target point before OnCompleteJumping runs, then places the player directly
    /// at that point.
    /// </summary>
    private void cancelJumpImmediately(object obj)
    {
        RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
        if (player != null)
        {
            if (player.ac.isDoingAction(AnConst.STATE_JUMP))
            {              
                player.ac.disableActionState(AnConst.STATE_JUMP);
                player.fightControl.clearJumpCount();
                Vector3 targetPoint = player.getRushTargetPoint();
                player.OnCompleteJumping();
                player.setPosPoint(targetPoint.x, targetPoint.y, targetPoint.z, true);                
            }            
        }
    }

    private void onPickUpDrop(object obj)
    {
        Proto10400002 pto = new Proto10400002();
        // The payload must be a boxed long; unboxing a boxed int here throws InvalidCastException.
        pto.drop_id = (long)obj;
        con.sendMsg<Proto10400002>(pto);
    }

	/// <summary>
	/// On success, hp is raised to 1 if it is zero or less, the bar is refreshed without animation,
	/// the player revives and is placed at the server's coordinate.
	/// </summary>
	private void rPlayerRevive(object evt){
		int erroCode = ((ByteCode)evt).getErrorCode();
		if(erroCode == 0){
			Proto50400203 pto = MsgUtil.unSerialize(((ByteCode)evt).getBody(),typeof(Proto50400203)) as Proto50400203;
			// Direct cast: throws if the thing is not a RolePlayer, and a missing player fails on
			// the next line.
			RolePlayer player = (RolePlayer)ThingUtil.instance.getThingById(GlobalVar.roleId);
			if (!(player.usData.hp > 0)) player.usData.hp = 1;
			player.forceUpdate();//强制刷新角色血量 无动画
			player.revive();
			player.setPosPoint(pto.coord.pixel_x,pto.coord.pixel_y,pto.coord.pixel_z, true);


			MapConfigData mapData = new MapConfigData(PlayerData.getInstance().data.scene_id);
			if(mapData.delayHook != 0)
			{
				// Shifts the hook control time by the map's delay, e.g. realtimeSinceStartup 100,
				// hook time 5 and delayHook 3 give 100 - 5 + 3 = 98.
				float controlTime = Time.realtimeSinceStartup - CommonConfig.getHookTime() + mapData.delayHook;
				HookControl.getInstance().resetControlTime(controlTime);
			}
		}
	}

	private void rStartCollect(object obj){
		// The body is unserialized before the error check; on failure collectId is reset to 0 so
		// onPlayerStop no longer treats the player as collecting.
		Proto50400010 rp = MsgUtil.unSerialize(((ByteCode)obj).getBody(), typeof(Proto50400010)) as Proto50400010;
		if((obj as ByteCode).getErrorCode() == 0){
			RolePlayer player = (RolePlayer)ThingUtil.instance.getThingById(GlobalVar.roleId);
			if(player != null){
				player.serverStartCollect(rp.gather_good_id);
			}
		}else{
			PlayerData.getInstance().collectId = 0;
		}
	}

	/// <summary>
	/// Turns the server's step list into a Vector3 path for the player to walk; a nonzero error
	/// code does nothing.
	/// </summary>
	private void onPlayerTestMove(object obj){
		int erroCode = (obj as ByteCode).getErrorCode();
		Proto50400050 rp = MsgUtil.unSerialize(((ByteCode)obj).getBody(), typeof(Proto50400050)) as Proto50400050;
		if(erroCode == 0){
			int len = rp.steps.Count;
			List<Vector3> arr = new List<Vector3>();
			for(int i = 0;i<len;i++){
				arr.Add(new Vector3(rp.steps[i].pixel_x,rp.steps[i].pixel_y,rp.steps[i].pixel_z));
			}

			RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
			player.walking(arr);

		}
	}

    
	/// <summary>
	/// Payload must be an AttackVO; float points are cast to int, which truncates toward zero (12.9
	/// becomes 12, -0.5 becomes 0).
	/// </summary>
	private void sPlayerAttack(object obj)
    {        
		AttackVO attackVO = (AttackVO)obj;

		Proto10400201 data = new Proto10400201();
        data.skill_id = attackVO.skillData.skillID;
		data.target_id = attackVO.target;
		data.skill_coord = new ProtoCoord();
		data.skill_coord.pixel_x = (int)attackVO.targetPoint.x;
		data.skill_coord.pixel_y = (int)attackVO.targetPoint.y;
		data.skill_coord.pixel_z = (int)attackVO.targetPoint.z;
        data.angle = attackVO.angle;
		// A null targets list is sent as an empty target_list.
		int len = attackVO.targets != null ? attackVO.targets.Count : 0;
		for(int i =0;i<len;i++){
			ProtoSkillTarget skill = new ProtoSkillTarget();
			skill.target_id = attackVO.targets[i];
			data.target_list.Add(skill);
		}

        data.skill_step = attackVO.skillData.attack_step;

		//增加主角当前位置
		data.cur_coord = new ProtoCoord();
		data.cur_coord.pixel_x = (int)PlayerData.getInstance().data.px;
		data.cur_coord.pixel_y = (int)PlayerData.getInstance().data.py;
		data.cur_coord.pixel_z = (int)PlayerData.getInstance().data.pz;

		con.sendMsg<Proto10400201>(data);
        GlobalVar.setSendTime();
	}

	private void onPlayerJumpClick(object obj)
    {
        // Ignored while GlobalVar.isActing or when the fight control refuses the jump.
        if (GlobalVar.isActing) return;

		RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if(player != null){
			if(!player.fightControl.canJump()){return;}
			Vector3 jumpPoint = player.getJumpTargetPoint(CommonConfig.getPlayerJumpDis());
			CrossPlaneData cellData = Scene3DControl.getInstance().getRoundCellByPos(jumpPoint, Direction2D.OFFSET_HEIGHT);
			JumpVO vo = new JumpVO();
			vo.roleId = player.data.roleId;
			vo.targetPoint = jumpPoint;
			// The jump count is taken before the PLAYER_JUMP event fires and before the request is
			// sent.
			player.fightControl.actJumpCount();
			MsgUtil.callFunc("PLAYER_JUMP",vo);
			Proto10400113 pto = new Proto10400113 ();
			pto.action_type = 3;
			// When a scene cell is found near the jump point, its snapped position and index are
			// sent; otherwise the raw jump point is sent and cell_index keeps its default.
			if(cellData != null)
			{
				pto.pixel_x = (int)cellData.foundPos.x;
				pto.pixel_y = (int)cellData.foundPos.y;
				pto.pixel_z = (int)cellData.foundPos.z;
				pto.cell_index = cellData.cell.index;
			}else{
				pto.pixel_x = (int)jumpPoint.x;
				pto.pixel_y = (int)jumpPoint.y;
				pto.pixel_z = (int)jumpPoint.z;
			}
			// Goes through the same send path as the PLAYER_MAP_JUMP event.
			sPlayerMapJump(pto);
		}
	}


    private void sPlayerMapJump(object obj)
    {
		Proto10400113 data = obj as Proto10400113;
        con.sendMsg<Proto10400113>(data);

    }

    /// <summary>
    /// Only the last point of the path is sent, as goal; an empty path sends nothing.
    /// </summary>
    private void sPlayerTestMove(object obj)
    {
        BlockPlayerMove vo = (BlockPlayerMove)obj;
		if(vo.pointArr.Count == 0){
			return;
		}
		Proto10400050 data = new Proto10400050();


		ProtoCoord stepCoord = new ProtoCoord();
		Vector3 pos = vo.pointArr[vo.pointArr.Count-1];
		stepCoord.pixel_x = (int)pos.x;
		stepCoord.pixel_y = (int)pos.y;
		stepCoord.pixel_z = (int)pos.z;

		data.goal = stepCoord;
		con.sendMsg<Proto10400050>(data);
    }

	private void sPlayerMove(object obj)
	{
        // Ignored while GlobalVar.isActing or when the path is empty.
        if (GlobalVar.isActing) return;

        BlockPlayerMove vo = (BlockPlayerMove)obj;
		if (vo.pointArr.Count == 0)
		{
			return;
		}
		/////////////////不发送移动, 只做视觉移动
		LuaTable configLau = LuaManager.getInstance().getTable("DataCenter");
		// When the Lua DataCenter table has moveTest set to true, the move stays visual and no
		// request is sent; the table is disposed right after reading.
		bool testMove = (configLau["moveTest"] != null) && ((bool)configLau["moveTest"]);
		configLau.Dispose();
		if(testMove == true){
			return;
		}
		///////////////////////////////////////////////////////////////////	

		Proto10400109 data = new Proto10400109();
		int stepLen = vo.pointArr.Count;
		// Sentinel for the previous point, so a first point is added unless it truncates to
		// (-1,-1,-1).
		Vector3 v3 = new Vector3(-1,-1,-1);
		Vector3 pos;
		Vector3 lastPos = new Vector3(PlayerData.getInstance().data.px, PlayerData.getInstance().data.py, PlayerData.getInstance().data.pz);
		for(int i = 0;i < stepLen;i++){
			ProtoCoord stepCoord = new ProtoCoord();
			pos = vo.pointArr[i];

			// Points equal to the previous one after int truncation are skipped, e.g. (10.2,0,5.7)
			// then (10.9,0,5.1) sends one step.
			if((int)v3.x == (int)pos.x && (int)v3.y == (int)pos.y && (int)v3.z == (int)pos.z){

			}else{
				data.step_list.Add(stepCoord);
				CrossPlaneData cellData = Scene3DControl.getInstance().getRoundCellByPos(pos, Direction2D.OFFSET_HEIGHT);
				// If any kept point has no scene cell, the whole move is dropped and nothing is
				// sent.
				if(cellData == null) {
                    UnityEngine.Debug.Log("getCellByPos:" + pos.ToString());
					return;
				}
				// step_cell and step_list are filled together, so the index matches the coordinate
				// at the same position.
				data.step_cell.Add(cellData.cell.index);
				stepCoord.pixel_x = (int)(cellData.foundPos.x);
				stepCoord.pixel_y = (int)(cellData.foundPos.y);
				stepCoord.pixel_z = (int)(cellData.foundPos.z);
				lastPos.Set(stepCoord.pixel_x, stepCoord.pixel_y, stepCoord.pixel_z);
				v3.Set(pos.x,pos.y,pos.z);
				
			}
		}
		
		
		// Relies on at least one step having been added above.
		ProtoCoord lastCoord = data.step_list[data.step_list.Count-1];
		lastSendPoint.Set(lastCoord.pixel_x, lastCoord.pixel_y, lastCoord.pixel_z);


		//朝向计算
		if(vo.pointArr.Count == 1){
			ThingPlayer play = ThingUtil.instance.getThingById(GlobalVar.roleId);
			data.toward = MathUtil.getDirectionByPoint(play.currentPoint, vo.pointArr[0]);
		}else{
			int theLen = vo.pointArr.Count;
			data.toward = MathUtil.getDirectionByPoint(vo.pointArr[theLen - 2], vo.pointArr[theLen - 1]);
		}
		data.scene_id = PlayerData.getInstance().data.scene_id;
		con.sendMsg<Proto10400109>(data);

		GlobalVar.setSendTime();

	}


    /// <summary>
    /// Jump and rush are cancelled before the error code is checked, so they end even on a failed
    /// change.
    /// </summary>
    private void onSceneChange(object obj)
    {
        Proto50400110 rp = MsgUtil.unSerialize(((ByteCode)obj).getBody(), typeof(Proto50400110)) as Proto50400110;
        RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;

        player.cancelJumpAndRushActions();
        
        if ((obj as ByteCode).getErrorCode() == 0)
        {
            // An action that is a WaitArriveAction is left in place; any other action is cleared.
            if (!(player.actionVo is WaitArriveAction)) player.clearAction(false);           
            player.cancelJumpAndRushActions();

            MapConfigData curData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
            MapConfigData nextData = MapConfigData.getConfigData(rp.scene_id);

            // Full scene change when the next map is not a mirror map and either the current map
            // has must_loading 1 or the scene id differs; otherwise the player is moved within the
            // loaded scene.
            if (nextData.isMirrorMap == 0 && (curData.must_loading == 1 || rp.scene_id != PlayerData.getInstance().data.scene_id))
            {
                HookControl.getInstance().stop(false);
                // last_scene must be saved before scene_id is overwritten.
                PlayerData.getInstance().data.last_scene = PlayerData.getInstance().data.scene_id;
                PlayerData.getInstance().data.scene_id = rp.scene_id;
                PlayerData.getInstance().data.px = rp.pixel_x;
                PlayerData.getInstance().data.py = rp.pixel_y;
                PlayerData.getInstance().data.pz = rp.pixel_z;
                PlayerData.getInstance().data.space_id = rp.space_id;

                player.stopMove(true);
                player.cancelJumpAndRushActions();

                // Leaving a mirror map for a non-mirror map also fires ENTER_OR_EXIT_MIRROR_MAP
                // before SCENE_CHANGE.
                if (curData != null && curData.isMirrorMap == 1)
                {
                    MsgUtil.callFunc("ENTER_OR_EXIT_MIRROR_MAP");
                }

                MsgUtil.callFunc("SCENE_CHANGE");
            }
            else
            {
                player.stopMove(true);
                player.cancelJumpAndRushActions();

                
                PlayerData.getInstance().data.scene_id = rp.scene_id;
				PlayerData.getInstance().data.space_id = rp.space_id;
                PlayerData.getInstance().data.px = rp.pixel_x;
                PlayerData.getInstance().data.py = rp.pixel_y;
                PlayerData.getInstance().data.pz = rp.pixel_z;
                // Without a reload, the player is placed directly at the server coordinate.
                player.setPosPoint(PlayerData.getInstance().data.px, PlayerData.getInstance().data.py, PlayerData.getInstance().data.pz, true);

                // Entering a mirror map from a non-mirror map removes all role things; any other
                // in-place change removes NPC things instead.
                if (nextData.isMirrorMap == 1 && (curData == null || curData.isMirrorMap == 0))
                {
                    ThingUtil.instance.removeAll((int)ThingConsts.TYPE_ROLE);
                    MsgUtil.callFunc("ENTER_OR_EXIT_MIRROR_MAP");
                    MsgUtil.callFunc("ENTER_MIRROR_MAP");
                    //进入镜像地图自动挂机
                    if (nextData.enterAutoHook == true)
                    {
                        // Starts auto hooking through the Lua function c_start, called with 0,
                        // when the mirror map config asks for it.
                        LuaFunction func = LuaManager.getInstance().getFuntion("c_start");
                        func.Call<int>(0);
                        func.Dispose();
                    }
                    
                }
                else
                {
                    ThingUtil.instance.removeAll((int)ThingConsts.TYPE_NPC);
                }
                MsgUtil.callFunc("SCENE_CHANGE_IN_SAMEMAP");
            }
        }
    }

    private void rPlayerMove(object bc)
    {
        int erroCode = ((ByteCode)bc).getErrorCode();
		// Only a rejected move (nonzero error code) is handled; every reply still stamps the
		// receive time.
		if(erroCode != 0){
			Proto50400109 pto = MsgUtil.unSerialize(((ByteCode)bc).getBody(),typeof(Proto50400109)) as Proto50400109;
			RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
            // The Lua hook c_checkMoveBackToExcuTask is optional and only called when found.
            LuaFunction func = LuaManager.getInstance().getFuntion("c_checkMoveBackToExcuTask");
            if (func != null)
            {
                func.Call();
                func.Dispose();
            }
			player.anData.scene_id = pto.scene_id;
			player.stopMove(true);
            UnityEngine.Debug.Log("rPlayerMove x:" + pto.coord.pixel_x + " , y:" + pto.coord.pixel_y + " , z:" + pto.coord.pixel_z + "  err:" + pto.error_coord.pixel_x + "  " + pto.error_coord.pixel_y + "  " + pto.error_coord.pixel_z);
            // The cell lookup for the error coordinate only feeds the log line below.
            CrossPlaneData errorCell = Scene3DControl.getInstance().getCellByPos(new Vector3(pto.error_coord.pixel_x, pto.error_coord.pixel_y, pto.error_coord.pixel_z), Direction2D.OFFSET_HEIGHT);

            UnityEngine.Debug.Log("client can move:" + (errorCell != null));
			// The player is snapped back to the server's coordinate after movement stops.
			player.setPosPoint(pto.coord.pixel_x,pto.coord.pixel_y,pto.coord.pixel_z, true);
		}
        GlobalVar.setReciveTime();
    }

    private void rGetHangUpPanelInfo(object bc)
    {
        int erroCode = ((ByteCode)bc).getErrorCode();
        // The settings are read from the body only when the error code is zero.
        if (erroCode == 0)
        {
            Proto51401001 pto = MsgUtil.unSerialize(((ByteCode)bc).getBody(), typeof(Proto51401001)) as Proto51401001;
            // Stores the hook setting's auto_pick_color under the PICK_ITEM setting.
            PlayerData.getInstance().setSettingValue("PICK_ITEM", pto.hook_detail.auto_pick_color);
        }
    }
}
