/*
 * Applies server packets and local events to the scene's things: other players, monsters, pets,
 * carts, followers, drop items, buffs, skills and camera shakes. init ties each handler to a
 * message key on MsgUtil. Packet handlers take a ByteCode, unserialize its body into the matching
 * Proto class, look the thing up by id through ThingUtil.instance, and then add, update, move or
 * remove it. A master's pet_id and escort_id are set when a pet or cart enters and cleared when
 * either side disappears. The shield handler and its frame timer share isRunning and
 * setUpdateTime, so a burst of events leads to a single updateShieldState call.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using Proto;

public class ThingProxy : BaseProxy
{
	/// <summary>
	/// True while the "update_shield" frame timer is registered, so later UPDATE_SHIELD events do
	/// not add it a second time.
	/// </summary>
	bool isRunning = false;
	/// <summary>
	/// Realtime of the latest UPDATE_SHIELD event, and -1 before any has arrived;
	/// onDelayUpdateField measures the quiet period from this value.
	/// </summary>
	float setUpdateTime = -1;
	/// <summary>
	/// Realtime of the last camera shake that actually started; it limits shakes from the local
	/// role's hits to one per 0.1 s.
	/// </summary>
	float lastShakeTime = 0;

    public ThingProxy() { }

    public override string name
    {
        get
        {
            return "ThingProxy";
        }
    }

    /// <summary>
    /// Handlers receive nothing until this has run. The numeric keys carry server ByteCode packets,
    /// and the named keys below carry local objects.
    /// </summary>
    public override void init()
    {
        MsgUtil.addEventListener("80400102", onOtherPlayerEnterWorld);
        MsgUtil.addEventListener("80400201", activeFightPlay);
        MsgUtil.addEventListener("80400202", onUpdateFightInfo);
        MsgUtil.addEventListener("80400103", onPetEnter);
        MsgUtil.addEventListener("80400104", thingDisappear);
        MsgUtil.addEventListener("80400105", thingMoveHandler);
        MsgUtil.addEventListener("80400111", onMonsterEnter);
		MsgUtil.addEventListener("80400208", onUpdatePlayerState);
		MsgUtil.addEventListener("80400214", rPlayerJump);
		MsgUtil.addEventListener("80400225", onHitBack);
		MsgUtil.addEventListener("80400112", onDropItem);
		MsgUtil.addEventListener("80400203", onFightBuff);
		MsgUtil.addEventListener("80400205", onRemoveFightBuff);
		MsgUtil.addEventListener("80400207", onAddFightBuff);
		MsgUtil.addEventListener("80400320", onUpdateCollectState);

		// These named events are raised in the client through MsgUtil.callFunc;
		// onUpdatePlayerState, for example, raises ADD_FOLLOW_JINGLING and REMOVE_FOLLOW_JINGLING.
		MsgUtil.addEventListener("USE_SKILL", onUseSkill);
		MsgUtil.addEventListener("USE_SKILL_CSHARP", onCSharpUseSkill);
		MsgUtil.addEventListener("SCENE_LOADED", onSceneLoaded);
		MsgUtil.addEventListener("SHOW_MAP_MESH", onShowMapMesh);
		MsgUtil.addEventListener("PLAYER_JUMP", onPlayerJump);
		MsgUtil.addEventListener("UPDATE_SHIELD", onUpdateShieldState);
		MsgUtil.addEventListener("ADD_FOLLOW_JINGLING", onAddFollowJingLing);
		MsgUtil.addEventListener("REMOVE_FOLLOW_JINGLING", onRemoveFollowJingLing);
    }

	/// <summary>
	/// Builds a follower as a PetData with kind JINGLING, no shadow, a fixed speed of 200 and hp
	/// and maxHp of 1, so it has no real health. sharpId becomes beast_id, the data's selfId
	/// becomes the thing id, and ownerId becomes master_id. The caller shown in this class sets
	/// only ownerId, position and sharpId on the event data.
	/// </summary>
	void onAddFollowJingLing(object o) {
		JingLingAddData ja = o as JingLingAddData;

		PetData pd = null;
		pd = new PetData(2, 0, 0, 0);
		pd.showShadow = false;
		pd.kind = AnKind.JINGLING;
		pd.beast_id = ja.sharpId;
		pd.roleId = ja.selfId;
		pd.spd = 200;
		pd.px = ja.px;
		pd.py = ja.py;
		pd.pz = ja.pz;
		pd.maxHp = 1;
		pd.hp = 1;
		pd.master_id = ja.ownerId;
		UserPlayer user = ThingUtil.instance.getThingById(pd.master_id) as UserPlayer;
		ThingUtil.instance.addPet(pd);
	}

	/// <summary>
	/// Removes the follower by the same selfId that onAddFollowJingLing used as its roleId.
	/// </summary>
	void onRemoveFollowJingLing(object o) {
		JingLingAddData ja = o as JingLingAddData;

		ThingUtil.instance.removeThing(ja.selfId);
	}

	/// <summary>
	/// Reads the mapMesh flag from the Lua DataCenter table, where a missing key counts as false.
	/// The bool is copied out before the table is disposed.
	/// </summary>
	void onShowMapMesh(object obj) {
		LuaTable dc = LuaManager.getInstance().getTable("DataCenter");
		bool b = dc["mapMesh"] != null && (bool)dc["mapMesh"];
		dc.Dispose();
		Scene3DControl.getInstance().showSceneMesh(b);
	}

    /// <summary>
    /// Returns early when the role id is already present, so a repeated enter packet does not
    /// create a second player. Every field must be set before addUser receives vo.
    /// </summary>
    void onOtherPlayerEnterWorld(object obj)
    {           
        ByteCode bc = obj as ByteCode;
        Proto80400102 cp = MsgUtil.unSerialize(bc.getBody(), typeof(Proto80400102)) as Proto80400102;
        if (ThingUtil.instance.getThingById(cp.role_id) != null) return;
        UsData vo = new UsData();
        vo.roleId = cp.role_id;
        vo.nickname = cp.name;
        vo.lvl = cp.level;
        vo.gender = cp.sex;
        vo.scene_id = cp.scene_id;
        vo.dir = cp.toward;
        vo.hp = cp.blood;
        vo.maxHp = cp.max_blood;
        vo.pk_state = cp.pk_state;
        vo.spd = cp.speed;
        vo.career = cp.career;
        vo.fight_state = cp.fight_state;
		// The server's vip_type is converted through VipData.getVipLv instead of being copied.
		vo.vipLv = VipData.getVipLv(cp.vip_type);
		vo.force = cp.force;
		vo.camp_id = cp.camp_id;
		vo.league_id = cp.league_id;
		vo.league_name = cp.league_name;
		vo.gather_state = cp.gather_state;
		vo.ascription_state = cp.ascription_state;
        vo.px = cp.coord.pixel_x;
        vo.py = cp.coord.pixel_y;
        vo.pz = cp.coord.pixel_z;

        vo.wingId = cp.shape_info.wing;
        vo.mount_id = cp.shape_info.mount_shape;
        vo.fairyId = cp.shape_info.fairy_shape;
        vo.faqiId = cp.shape_info.mw_shape;
        vo.spoorId = cp.shape_info.spoor_shape;
        vo.fashion_weapon_id = cp.shape_info.fashion_weapon_id;
        vo.fashion_clothes_id = cp.shape_info.fashion_clothes_id;
		vo.fashionHeadId = cp.shape_info.fashion_headdress_id;
		vo.longmaiId = cp.shape_info.longmai_shape;
		vo.jinglingId = cp.shape_info.fairy_id;

		// State slot 4 follows whether mount_id is non-zero. Update type 1 in onUpdatePlayerState
		// keeps the same rule.
		if (vo.mount_id != 0) {
            vo.curState.setState(4, true);
        }
        else
        {
			vo.curState.setState(4, false);
        }

		// State slot 0 follows whether fight_state is non-zero; for example, fight_state 2 sets it
		// to true.
		if (vo.fight_state == 0) {
			vo.curState.setState(0, false);
		}
		else {
			vo.curState.setState(0, true);
		}
			

        vo.weapon_id = cp.shape_info.weapon;
        vo.clothes_id = cp.shape_info.clothes;
        vo.kind = AnKind.USER;
        UserPlayer player = ThingUtil.instance.addUser(vo);
    }

    /** 80400111 怪物进场景 */
    void onMonsterEnter(object obj)
    {
        // Monsters whose ai_id already exists are ignored. MonsterData is built from ai_id and
        // ai_sort and is added through addAnimal rather than addUser.
        ByteCode bc = obj as ByteCode;
        Proto80400111 cp = MsgUtil.unSerialize(bc.getBody(), typeof(Proto80400111)) as Proto80400111;

        if (ThingUtil.instance.getThingById(cp.ai_id) != null) return;

        MonsterData mstData = new MonsterData(cp.ai_id, cp.ai_sort);
        mstData.kind = AnKind.MONSTER;
        mstData.px = cp.coord.pixel_x;
        mstData.py = cp.coord.pixel_y;
        mstData.pz = cp.coord.pixel_z;
        mstData.maxHp = cp.max_blood;
        mstData.hp = cp.ai_blood;
        mstData.spd = cp.speed;
        mstData.scene_id = cp.scene_id;
        mstData.space_id = cp.space_id;
        mstData.fight_state = cp.fight_state;
        mstData.dir = cp.toward;
        mstData.sub_id = cp.sub_id;
        mstData.reliveSec = cp.relive_sec;
		mstData.otherLvl = cp.other_lvl;
		mstData.otherName = cp.other_name;

        ThingUtil.instance.addAnimal(mstData);
    }

    void onSceneLoaded(object bc)
    {
    }

    /** thing 移动 */
    void thingMoveHandler(object bc)
    {
        // Handles movement packets for other things only. Moves by the local role, moves by
        // unknown ids, and moves by PET or CAR kinds are all dropped.
        ByteCode _bc = bc as ByteCode;
        Proto80400105 proto = MsgUtil.unSerialize(_bc.getBody(), typeof(Proto80400105)) as Proto80400105;
        long moverId = proto.mover_id;
        if (moverId == PlayerData.getInstance().data.roleId) return;
        AnimalPlayer player = ThingUtil.instance.getThingById(moverId) as AnimalPlayer;
        if (player == null)
        {
            return;
        }
		if (player.data.kind == AnKind.PET || player.data.kind == AnKind.CAR) {
			return;
		}
        List<ProtoCoord> stepList = proto.step_list;
        // An empty step list only turns the thing to face toward and does not start a walk.
        if (proto.step_list.Count == 0)
        {
            player.direction = proto.toward;
            return;
        }
        // Each step's pixel coordinates become one Vector3, in order; for example, three steps
        // give walking a path of three waypoints.
        List<Vector3> list = new List<Vector3>();
        for (int i = 0; i < stepList.Count; i++)
        {
            Vector3 tv;
            tv = new Vector3();
            tv.x = stepList[i].pixel_x;
            tv.y = stepList[i].pixel_y;
            tv.z = stepList[i].pixel_z;
            list.Add(tv);
        }
		player.walking(list);
	}

    void onUseSkill(object obj)
    {
		// No skill is started while GlobalVar.isActing is set.
		if (GlobalVar.isActing) {
			return;
		}

        // The Lua table must have both skillId and targetId. Their values are parsed through
        // ToString, so a value that is not numeric makes Parse throw.
        LuaTable data = obj as LuaTable;
        if (data["skillId"] == null || data["targetId"] == null)
        {
            LuaUtil.log("skill null");
            return;
        }

		bool isAuto = false;

		// isAuto is optional. bool.TryParse leaves it false for any text other than "true" or
		// "false", in any letter case.
		if(data["isAuto"] != null)
		{
			bool.TryParse(data["isAuto"].ToString(), out isAuto);
		}

        int skillId = int.Parse(data["skillId"].ToString());
        string targetStr = data["targetId"].ToString();
        long targetId = long.Parse(targetStr);
        RolePlayer role = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		// The skill is refused while action 1, which the log calls STATE_JUMP, is running.
		if (role.ac.isDoingAction(1)) {
			LuaUtil.log("skill STATE_JUMP");
			return;
		}
		// The current action is cleared before useSkill. Only manual use resets the hook control
		// time; automatic use leaves it as it is.
		role.clearAction();
		if(!isAuto) HookControl.getInstance().resetControlTime(CommonConfig.getTempHookTime());

		LuaUtil.log("fightControl.useSkil");
		role.fightControl.useSkill(skillId, targetId, isAuto);
    }

    /** 客户端控制角色放技能 */
    void onCSharpUseSkill(object obj)
    {
		// The skill id comes from obj.ToString() and the target is always 0. The use always counts
		// as manual, so the hook control time is reset every time.
		if (GlobalVar.isActing) {
			return;
		}

		int skillId = int.Parse(obj.ToString());
		long targetId = 0;
		RolePlayer role = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		role.clearAction();
		HookControl.getInstance().resetControlTime(CommonConfig.getTempHookTime());
		role.fightControl.useSkill(skillId, targetId, false);
    }

    void onUpdateFightInfo(object obj)
    {
        ByteCode bc = obj as ByteCode;
        // Null packets and unknown fighters are ignored. fightUpdate runs first for every type,
        // and the type-specific follow-up runs after it.
        Proto80400202 proto = MsgUtil.unSerialize(bc.getBody(), typeof(Proto80400202)) as Proto80400202;
        if (proto == null) return;

        AnimalPlayer fighter = ThingUtil.instance.getThingById(proto.fighter_id) as AnimalPlayer;
        if (fighter != null)
        {
            fighter.fightUpdate(proto.fight_info);

			// For type 1 with a skill, the camera shakes only when the local role is the attacker
			// and more than 0.1 s has passed since the last shake. For example, hits at 10.00 and
			// 10.05 shake only once, and a hit at 10.15 shakes again. lastShakeTime changes only
			// when a shake begins, so a skill without shake values does not start the wait.
			if(proto.fight_info.type == 1) {
				if(proto.fight_info.skill_id != 0) {
					BaseSkill skill = BaseSkill.getBaseSkill(proto.fight_info.skill_id);
					
					if(proto.fight_info.attackor_id == GlobalVar.roleId) {
						if(Time.realtimeSinceStartup - lastShakeTime > 0.1f) {
							float shakeTime = skill.getShakeTime(1);
							float shakeGaoPos = skill.getShakeGapPos(1);
							float shakeDelay = skill.getShakeDelay(1);
							if(shakeTime > 0 && shakeGaoPos > 0) {
								lastShakeTime = Time.realtimeSinceStartup;
								// The gap value is scaled by 0.01; for example, 50 becomes 0.5.
								ShakeUtil.beginShake(shakeTime, shakeGaoPos * 0.01f, shakeDelay);
							}
						}
					}
				}

				// The role HP view refreshes when the local role was hit, and the target view
				// refreshes when the selected thing was hit.
				if(proto.fighter_id == PlayerData.getInstance().data.roleId) {
					MsgUtil.callFunc("REFRESH_ROLE_HP");
				}
				if(proto.fighter_id == PlayerData.getInstance().selectedId) {
					MsgUtil.callFunc("REFRESH_TARGET_DATA", fighter.anData);
				}
			}
			else if(proto.fight_info.type == 2) {
				// Type 2 only refreshes the local role's HP view.
				if(proto.fighter_id == PlayerData.getInstance().data.roleId) {
					MsgUtil.callFunc("REFRESH_ROLE_HP");
				}
			}
			else if(proto.fight_info.type == 13) {
				// Type 13 stores value as the new objId and lets monsters reset their default
				// source. It then calls resetBodyUrl before loadBody, so the load uses the new
				// url.
				fighter.data.objId = (int)proto.fight_info.value;
				if(fighter.data is MonsterData) {
					(fighter.data as MonsterData).resetDefaultSrc();
				}
				fighter.resetBodyUrl();
				fighter.loadBody();
			}
        }

    }

    void activeFightPlay(object obj)
    {
        ByteCode bc = obj as ByteCode;
        Proto80400201 proto = MsgUtil.unSerialize(bc.getBody(), typeof(Proto80400201)) as Proto80400201;
        // For the local role, the listed targets are only appended to the attack in progress. If
        // no attack is in progress, the packet has no effect.
        if (proto.fighter_id == GlobalVar.roleId)
        {
            RoleData data = PlayerData.getInstance().data;
            if (data.attacking != null)
            {
                for (int i = 0; i < proto.target_list.Count; i++)
                {
                    data.attacking.targets.Add(proto.target_list[i]);
                }
            }
        }
        else
        {
            // For other fighters, an AttackVO is built and attackPlayer is read after attacker has
            // been set. If that yields no AnimalPlayer, the packet is dropped.
            AttackVO vo = new AttackVO();
            vo.attacker = proto.fighter_id;
            vo.target = proto.target_id;
            AnimalPlayer player = vo.attackPlayer as AnimalPlayer;
            if (player == null)
            {
                return;
            }
            vo.skillData = new SkillListVO();
            vo.skillData.skillID = proto.skill_id;
            vo.skillData.skillLvl = proto.skill_level;
            // A skill_step of 0 becomes 1, and any other value is kept.
            vo.skillData.attack_step = proto.skill_step == 0 ? 1 : proto.skill_step;
            vo.targetPoint = new Vector3();
            vo.targetPoint.x = proto.skill_coord.pixel_x;
            vo.targetPoint.y = proto.skill_coord.pixel_y;
            vo.targetPoint.z = proto.skill_coord.pixel_z;
            vo.targets = new List<long>();
            for (int i = 0; i < proto.target_list.Count; i++)
            {
				vo.targets.Add(proto.target_list[i]);
            }

			// For pets, state slot 0 is set to true and applied through Follower.setState before
			// the attack plays.
			if (player.data.kind == AnKind.PET) {
				(player.data as PetData).curState.setState(0, true);
				(player as Follower).setState((player.data as PetData).curState);
			}

            player.attack(vo);
        }
    }

	void rPlayerJump(object obj) {
		ByteCode bc = obj as ByteCode;
		Proto80400214 proto = MsgUtil.unSerialize(bc.getBody(), typeof(Proto80400214)) as Proto80400214;
		// Jumps by the local role are ignored, and only action types 1 and 3 are handled. The rest
		// goes through onPlayerJump, the same path that the PLAYER_JUMP event takes.
		if(proto.mover_id == GlobalVar.roleId) {
			return;
		}
		if(proto.action_type != 3 && proto.action_type != 1) return;
		JumpVO vo = new JumpVO();
		vo.roleId = proto.mover_id;
		vo.targetPoint = new Vector3(proto.pixel_x, proto.pixel_y, proto.pixel_z);
		onPlayerJump(vo);
	}

	void onHitBack(object obj) {
		ByteCode bc = obj as ByteCode;
		Proto80400225 proto = MsgUtil.unSerialize(bc.getBody(), typeof(Proto80400225)) as Proto80400225;
		AnimalPlayer player = ThingUtil.instance.getThingById(proto.mover_id) as AnimalPlayer;
		Vector3 tPoint = new Vector3(proto.pixel_x, proto.pixel_y, proto.pixel_z);
		if(player != null) {
			// When attack_id equals mover_id, things of kind PLAYER do not move and other kinds
			// rush with 6 and true. When the ids differ, Rush runs with its default arguments.
			if(proto.attack_id == proto.mover_id) {
				if(player.data.kind != AnKind.PLAYER) {
					player.Rush(tPoint, 6, true);
				}
			}
			else {
				player.Rush(tPoint);
			}
		}
	}

	void onUpdateShieldState(object obj) {
		// The first event registers a timer with a 0.1 s step, and every event moves setUpdateTime
		// forward. For example, events at 0.0 s and 0.3 s give one update at the first tick after
		// 0.8 s.
		if(!isRunning) {
			isRunning = true;
			FrameTimerManager.getInstance().add("update_shield", 0.1f, onDelayUpdateField, -1);
		}
		setUpdateTime = Time.realtimeSinceStartup;
	}

	void onDelayUpdateField(float f) {
		// The shield state is applied only after 0.5 s with no new event. The flag is then cleared
		// and the callback removed, so the next event starts a new cycle.
		if(Time.realtimeSinceStartup - setUpdateTime > 0.5f) {
			ThingUtil.instance.updateShieldState();
			isRunning = false;
			FrameTimerManager.getInstance().removeCallback(onDelayUpdateField);
		}
	}

	void onPlayerJump(object obj) {
		// This is a direct cast, so obj must be a JumpVO. Unknown ids are ignored, and a
		// RolePlayer has its current action cleared before the jump.
		JumpVO vo = (JumpVO)obj;
		AnimalPlayer player = ThingUtil.instance.getThingById(vo.roleId) as AnimalPlayer;
		if(player != null) {
			if(player is RolePlayer) {
				(player as RolePlayer).clearAction();
			}
			player.jumpFromData(vo);
		}
	}

	void onPetEnter(object obj)
	{
		ByteCode bc = obj as ByteCode;
		Proto80400103 proto = MsgUtil.unSerialize(bc.getBody(), typeof(Proto80400103)) as Proto80400103;
		// Packets with a beast_id of 0 are ignored. Type 0 creates a PET and type 1 creates a CAR,
		// both with shadows; any other type returns at the null check.
		if (proto.beast_id == 0) {
			return;
		}
		PetData pd = null;
		if (proto.type == 0)
		{
			pd = new PetData(1, 0, 0, 0);
			pd.showShadow = true;
			pd.kind = AnKind.PET;
			pd.mount_shape = proto.mount_shape;
		}
		else if (proto.type == 1) {
			pd = new PetData(3, 0, 0, 0);
			pd.showShadow = true;
			pd.kind = AnKind.CAR;
			pd.mount_shape = proto.mount_shape;
		}
		
		if(pd == null) {
			return;
		}

		pd.weapon_shape = proto.weapon_shape;
		pd.roleId = proto.beast_id;
		pd.master_id = proto.master_id;
		pd.beast_id = proto.beast_sort;
		pd.wing_shape = proto.beast_wing;
		pd.dir = proto.toward;
		pd.spd = proto.beast_speed;
		pd.px = proto.location.pixel_x;
		pd.py = proto.location.pixel_y;
		pd.pz = proto.location.pixel_z;
		// hp and maxHp are both fixed at 1, as for followers.
		pd.maxHp = 1;
		pd.hp = 1;
		pd.space_id = proto.space_id;
		UserPlayer user = ThingUtil.instance.getThingById(pd.master_id) as UserPlayer;
		
		// The master records the pet's id or the escort's id, so that thingDisappear can remove it
		// along with the master. The pet is added even if the master has not been found.
		if(user != null) {
			if(proto.type == 0)
				user.usData.pet_id = proto.beast_id;
			else if(proto.type == 1)
				user.usData.escort_id = proto.beast_id;
		}
		
		ThingUtil.instance.addPet(pd);
	}
	
	void thingDisappear(object bc)
	{
		ByteCode _bc = bc as ByteCode;
		// This handler unserializes through ProtobufNet directly, unlike the other handlers, which
		// use MsgUtil.
		Proto80400104 proto = ProtobufNet.unSerialize(_bc.getBody(), typeof(Proto80400104)) as Proto80400104;
        long moverId = proto.mover_id;
        // If the disappearing thing was the collect target, collectId is reset to 0.
        if (PlayerData.getInstance().collectId == moverId)
        {
            PlayerData.getInstance().collectId = 0;
        }
        // When another player disappears, their pet and escort are also removed. Each link is set
        // to 0 before removeThing is called.
        if (!moverId.Equals(PlayerData.getInstance().data.roleId))
        {
            UserPlayer user = ThingUtil.instance.getThingById(moverId) as UserPlayer;
            if (user != null)
            {
                if (user.usData.pet_id != 0)
                {
                    long petId = user.usData.pet_id;
                    user.usData.pet_id = 0;
                    ThingUtil.instance.removeThing(petId);
                }
				
				if(user.usData.escort_id != 0) {
					long escortId = user.usData.escort_id;
					user.usData.escort_id = 0;
					ThingUtil.instance.removeThing(escortId);
				}
				
				// The follower is removed through a JingLingAddData that carries the owner's id;
				// its selfId is the key passed to removeThing, as in onRemoveFollowJingLing.
				if(user.usData.jinglingId != 0) {
					JingLingAddData ja = new JingLingAddData();
					ja.ownerId = user.usData.roleId;
					ThingUtil.instance.removeThing(ja.selfId);
				}

                user = null;
            }
        }

        // When a pet or car disappears, its master's matching pet_id or escort_id is cleared.
        ThingPlayer player = ThingUtil.instance.getThingById(moverId);
        if (player != null && (player.data.kind == AnKind.PET || player.data.kind == AnKind.CAR))
        {
            UserPlayer user = ThingUtil.instance.getThingById((player.data as PetData).master_id) as UserPlayer;
            if (user != null)
            {
				if(player.data.kind == AnKind.PET) {
					user.usData.pet_id = 0;
				}
				if(player.data.kind == AnKind.CAR) {
					user.usData.escort_id = 0;
				}
            }
        }

        // If the selected thing disappears, the Lua function c_hookCurMonsterTarget is called with
        // "0" and false, and then disposed.
        if (PlayerData.getInstance().selectedId != 0 && PlayerData.getInstance().selectedId == moverId)
        {
			LuaFunction f = LuaManager.getInstance().getFuntion("c_hookCurMonsterTarget");
			f.Call("0", false);
			f.Dispose();
        }

        if (PlayerData.getInstance().collectId != 0 && PlayerData.getInstance().collectId.Equals(moverId))
        {
            RolePlayer role = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
            role.onCancelCollect(null);
        }

		// The local role is never removed from the scene by this handler.
		if(!moverId.Equals(PlayerData.getInstance().data.roleId)) ThingUtil.instance.removeThing(moverId);
	}

	/** 别的角色状态变化 */
	void onUpdatePlayerState(object bc)
	{
        // Packets with a non-zero error code are ignored.
        if ((bc as ByteCode).getErrorCode() != 0) return;
        Proto80400208 proto = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80400208)) as Proto80400208;
        ThingPlayer player = ThingUtil.instance.getThingById(proto.role_id);
        if (player == null)
        {
			return;
		}
		// The listed cases that only break or return, and any unlisted types, change nothing.
		switch(proto.update_type) {
            case 2:
                break;
            case 14:
                break;
            case 16:
                break;
            case 17:
                break;
            case 18:
                break;
            case 20:
                break;
            case 21:
                break;
			case 22:
				return;
			case 30:
				return;

			// Both branches store the new mount_id. Only state slot 4 differs between them before
			// setState reapplies the state.
			case 1://坐骑
				if (proto.value != 0) {
					(player.data as UsData).mount_id = proto.value; //坐骑Id
					(player.data as UsData).curState.setState(4, true);
					(player as UserPlayer).setState((player.data as UsData).curState, true);
				} else {
					(player.data as UsData).mount_id = proto.value; //坐骑Id
					(player.data as UsData).curState.setState(4, false);
					(player as UserPlayer).setState((player.data as UsData).curState, true);
				}
				break;
			case 3://武器
				// When the clothes are unchanged, only the weapons are rebuilt; when they differ,
				// the whole body url is reset and reloaded.
				if ((player.data as UsData).clothes_id == proto.clothes_id) {
					(player.data as UsData).weapon_id = proto.weapon_id;
					(player as UserPlayer).initWeapons();
				} else {
					(player.data as UsData).weapon_id = proto.weapon_id;
					(player.data as UsData).clothes_id = proto.clothes_id;
					player.resetBodyUrl();
					player.loadBody();
				}
				break;
			// The initPutOn index differs by part: 1 for wing, 2 for fairy, 3 for faqi, 4 for
			// spoor, 5 for fashion and 6 for longmai.
			case 15://翅膀
				(player.data as UsData).wingId = proto.wing_id;
				(player as MountPlayer).initPutOn(1);
				break;
			case 23:
				// Cases 23 to 26 change the player's pet through pet_id. If there is no pet, or
				// the pet is not in the scene, nothing happens.
				if ((player.data as UsData).pet_id != 0) {
					ThingPlayer petThing = ThingUtil.instance.getThingById((player.data as UsData).pet_id);
					if (petThing != null) {
						(petThing.data as PetData).beast_id = (int)proto.servant_shape;
						petThing.resetBodyUrl();
						petThing.loadBody();
					}
				}
				break;
			case 27:// 美人
				(player.data as MpData).fairyId = proto.fairy_shape;
				(player as MountPlayer).initPutOn(2);
				break;
			case 13:// 法器
				(player.data as MpData).faqiId = proto.mw_id;
				(player as MountPlayer).initPutOn(3);
				break;
			case 28:
				(player.data as MpData).spoorId = proto.spoor_shape;
				(player as MountPlayer).initPutOn(4);
				break;
			// The fashion case reloads the body first and then calls initPutOn(5).
			case 19:// 时装
				(player.data as UsData).fashion_clothes_id = proto.fashion_clothes;
				(player.data as UsData).fashion_weapon_id = proto.fashion_weapon;
				(player.data as UsData).fashionHeadId = proto.fashion_hat;
				player.resetBodyUrl();
				player.loadBody();
				(player as MountPlayer).initPutOn(5);
				break;
			case 24:
				if ((player.data as UsData).pet_id != 0) {
					ThingPlayer petThing = ThingUtil.instance.getThingById((player.data as UsData).pet_id);
					if (petThing != null) {
						(petThing.data as PetData).weapon_shape = proto.ser_weapon;
						petThing.resetBodyUrl();
						petThing.loadBody();
					}
				}
				break;
			case 25:
				if ((player.data as UsData).pet_id != 0) {
					ThingPlayer petThing = ThingUtil.instance.getThingById((player.data as UsData).pet_id);
					if (petThing != null) {
						(petThing.data as PetData).mount_shape = proto.ser_mount;
						(petThing as MountPlayer).setState((petThing.data as PetData).curState, true);
					}
				}
				break;
			case 26:
				if ((player.data as UsData).pet_id != 0) {
					ThingPlayer petThing = ThingUtil.instance.getThingById((player.data as UsData).pet_id);
					if (petThing != null) {
						(petThing.data as PetData).wing_shape = proto.ser_wing;
						(petThing as MountPlayer).initPutOn(1);
					}
				}
				break;
			case 29://龙脉
				(player.data as MpData).longmaiId = proto.longmai_exterior;
				(player as MountPlayer).initPutOn(6);
				break;
			// A fairy_id of 0 raises REMOVE_FOLLOW_JINGLING. Any other value raises
			// ADD_FOLLOW_JINGLING, with the owner's current position as the follower's start
			// point.
			case 31:
				(player.data as MpData).jinglingId = proto.fairy_id;
				if(proto.fairy_id == 0) {
					JingLingAddData ja = new JingLingAddData();
					ja.ownerId = (player.data as MpData).roleId;
					MsgUtil.callFunc("REMOVE_FOLLOW_JINGLING", ja);
				}
				else {
					JingLingAddData ja = new JingLingAddData();
					ja.ownerId = (player.data as MpData).roleId;
					ja.px = (player.data as MpData).px;
					ja.py = (player.data as MpData).py;
					ja.pz = (player.data as MpData).pz;
					ja.sharpId = proto.fairy_id;
					MsgUtil.callFunc("ADD_FOLLOW_JINGLING", ja);
				}
				break;
		}
	}

    void onFightBuff(object bc)
    {
        // Replaces the whole buff list. Each status is read into a BuffVo, the list is sorted,
        // stored and played, and checkBlowFly then runs.
        Proto80400203 proto = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80400203)) as Proto80400203;
        long fighterID = proto.fighter_id;
        ThingPlayer player = ThingUtil.instance.getThingById(fighterID);
        if (player == null)
        {
            return;
        }
        List<ProtoStatus> stateList = proto.status_list;
        int len = stateList.Count;
        List<BuffVo> backList = new List<BuffVo>();
        for (int i =0; i < len; i++)
        {
            ProtoStatus ps = stateList[i];
            BuffVo buff = new BuffVo();
            buff.readFromServer(ps);
            backList.Add(buff);
        }
        backList = BuffVo.sort(backList);
        (player as AnimalPlayer).anData.buffDataList = backList;
		(player as AnimalPlayer).playPlayerBuffList(backList);
		(player as AnimalPlayer).checkBlowFly();
    }
    
    /** 移除状态 */
    void onRemoveFightBuff(object bc)
    {
        // The buff is removed first from the data and then from the visuals, and checkBlowFly
        // reruns afterwards.
        Proto80400205 proto = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80400205)) as Proto80400205;
        ThingPlayer player = ThingUtil.instance.getThingById(proto.fighter_id);
        if (player == null)
        {
            return;
        }
		(player as AnimalPlayer).anData.removeBuffData(proto.status);
		(player as AnimalPlayer).removeOneBuff(proto.status);
		(player as AnimalPlayer).checkBlowFly();
    }

	/** 添加状态 */
	void onAddFightBuff(object bc)
	{
		// A buff with an existing buffId replaces that entry in place and is not replayed. A new
		// buff is appended and played.
		Proto80400207 proto = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80400207)) as Proto80400207;
		ThingPlayer player = ThingUtil.instance.getThingById(proto.fighter_id);
		if (player == null)
		{
			return;
		}
        ProtoStatus ps = proto.status_detial;
        BuffVo buff = new BuffVo();
        buff.readFromServer(ps);
		bool isNew = true;
		// This is the list object held by anData, so replacing an element here changes the stored
		// data.
		List<BuffVo> backList = (player as AnimalPlayer).anData.buffDataList;
        for (int i = 0; i < backList.Count; i++) {
            if(backList[i].buffId == buff.buffId) {
                backList[i] = buff;
                isNew = false;
                break;
            }
        }
		if(isNew) {
			backList.Add(buff);
			backList = BuffVo.sort(backList);
			(player as AnimalPlayer).playOneBuff(buff);
		}
		(player as AnimalPlayer).checkBlowFly();
		if(!buff.canMove) {
			(player as AnimalPlayer).stopMove(true);
		}
	}

	void onUpdateCollectState(object bc) {
		Proto80400320 proto = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80400320)) as Proto80400320;

        // For the local role, a state of 0 or below cancels collecting and other states are
        // ignored. For other users, state 1 starts collecting and any other state cancels it.
        if (PlayerData.getInstance().data.roleId.Equals(proto.role_id))
        {
            if (proto.state <= 0)
            {
                RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
                player.cancelCollect();
            }
            return;
        }

        UserPlayer user = ThingUtil.instance.getThingById(proto.role_id) as UserPlayer;
        if (user != null)
        {
            if (proto.state == 1)
            {
                user.startCollectState();
            }
            else
            {
                user.cancelCollectState();
            }
        }
	}

	void onDropItem(object bc) {
		Proto80400112 proto = MsgUtil.unSerialize((bc as ByteCode).getBody(), typeof(Proto80400112)) as Proto80400112;
		DropItemData did = new DropItemData();
		// The drop is hidden if the local role is in no_viewer_set. Types 0, 1 and TIE_QIAN are
		// shown only when the local role is in viewer_set.
		if(proto.no_viewer_set.IndexOf(GlobalVar.roleId) >= 0) {
			return;
		}
		if(proto.drop_type == 0 || proto.drop_type == 1 || proto.drop_type == (int)DropType.TIE_QIAN) {
			if(proto.viewer_set.IndexOf(GlobalVar.roleId) == -1) {
				return ;
			}
		}
		did.itemId = proto.item_id;
		did.roleId = proto.drop_id;
		did.px = proto.pixel_x;
		did.py = proto.pixel_y;
		did.pz = proto.pixel_z;
		did.type = proto.drop_type;
		did.kind = AnKind.DROP_ITEM;
		did.amount = proto.amount;
		did.isAutoPickUp = proto.no_auto_pickup == 0;
        // BOX and DUOBAO drops get a protectTime of cur_tick + 1.
        if (did.type == (int)DropType.BOX || did.type == (int)DropType.DUOBAO) {
            did.protectTime = GlobalVar.cur_tick + 1;
            ThingUtil.instance.addDropThing(did);
        } else {
            // For other drops, -1 means unrelated. Types 0 and 1 become 0, and any other type
            // becomes 0 only when the local role is a viewer.
            did.protectTime = -1;
            if(proto.drop_type == 0 || proto.drop_type == 1) {
				did.protectTime = 0;
        	}
            else {
                int len = proto.viewer_set.Count;
				long roleId = PlayerData.getInstance().data.roleId;
                for(int i = 0; i < len; i++) {
					if(proto.viewer_set[i] == roleId) {
                        did.protectTime = 0;
                        break;
                    }
                }
            }
			//protectTime 为 0是可以,为-1是不相关,其他数值是受保护时间
			if(did.protectTime == -1) {
				// A drop still marked unrelated is protected until cur_tick + left_protect_sec +
				// 1; for example, a tick of 100 with 30 seconds left gives 131.
				did.protectTime = GlobalVar.cur_tick + proto.left_protect_sec + 1;
			}
            ThingUtil.instance.addDropThing(did);
        }
	}
}
