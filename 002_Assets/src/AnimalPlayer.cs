/*
 * Runs the per-frame behaviour of a living scene object on top of ThingPlayer: path walking,
 * rushing, parabolic jumps, knock-up flight, combat presentation and attached effects. Each frame,
 * frameScript first ends an expired skill pose, then advances exactly one motion mode, checked in
 * the order rush, jump, fly, walk. The ActionControl instance ac records which states are active
 * and which actions may start. Attached effects live in effectList, keyed by an integer type: 2 is
 * the selection marker, 3 a skill's equipment effect, 4 and 5 the jump trail effects, and buffId +
 * 10000 each buff effect. Server fight updates enter through fightUpdate, which writes hp and
 * other stats into anData and then drives text, hurt poses, death and knockback.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// 活物体
/// </summary>
public class AnimalPlayer : ThingPlayer
{
	/// <summary>
	/// Distance covered per second by animalRush, in the same units as the position; at deltaTime
	/// 0.02 a rush moves 20 units in that frame.
	/// </summary>
	public const float RUSH_SPEED = 1000;
	public const int ACTION_IDLE = AnConst.STAND;
	public const int ACTION_WALK = AnConst.WALK;
	public const int HANGER_NAME_BUST = PlayerEffect.NPC_TASK_HEAD_EFFECT;
	public const int RIDE_STATE_FLY = FightConst.RIDE_STATE_FEIPAN;
	public const int RIDE_STATE_FLAT = FightConst.RIDE_STATE_MOUNT;
	/// <summary>Follower move states: standing, or following at run speed.</summary>
	public const int PLAYER_STATE_STAND = 0;
	public const int PLAYER_STATE_NORUN = 1;
	/// <summary>
	/// When 1, reaching the end of walkingPath calls stopMove(true, false) before arriveTarget; any
	/// other value leaves the move state to arriveTarget and subclasses.
	/// </summary>
	protected int arriveStop =1;

	/// <summary>
	/// Holds which action states are active and whether a given action may start; the motion and
	/// combat methods below read and change it.
	/// </summary>
	public ActionControl ac;

	/// <summary>物体搜寻的路径点 </summary>
	public List<Vector3> walkingPath;

	/// <summary> 拖动东西时的特效gameObject</summary>
	protected List<PlayerEffect> effectList = new List<PlayerEffect>();
	
	/// <summary>
	/// Path point the body last turned toward; animalMove compares it with the head of walkingPath
	/// so each new point is faced once, not every frame.
	/// </summary>
	protected Vector3 targetPoint;

	/// <summary>
	/// Set by invalidDir so the next animalMove step re-faces the current path point even when that
	/// point has not changed.
	/// </summary>
	private bool _dirChange;
	private bool _toLand;
	/// <summary>
	/// Action played by OnCompleteJumping when a jump finishes.
	/// </summary>
	private int _jumpEndAct;

	private Vector3 _jumpStartPos;	// 使用 m 定位
	/// <summary>
	/// Destination shared by rushing and by the point form of jumpTo; cancelJumpAndRushActions
	/// snaps to it when either is cut short.
	/// </summary>
	private Vector3 rushTarget;
    /// <summary>
    /// Transform being jumped onto, or null for a jump to a fixed point; animalJump and
    /// OnCompleteJumping pick their branch by it.
    /// </summary>
    private Transform _jumpTf;
	/// <summary>
	/// Pose in _jumpTf's local space where the body lands, stored by setJumpOffset and read by
	/// jumpTo(Transform, ...), animalJump and OnCompleteJumping.
	/// </summary>
	private Vector3 _jumpOffsetPos;
	private Quaternion _jumpOffsetRot;
	private int _jumpFaceDir;
	
	/// <summary>
	/// blowFly ignores knock-ups shorter than this many seconds.
	/// </summary>
	private const float MIN_FLY_TIME = 0.4f;
	/// <summary>
	/// Seconds animalFly spends rising to the full fly height; FLY_DOWN_TIME is the matching fall
	/// time.
	/// </summary>
	private const float FLY_UP_TIME = 0.2f;
	private const float FLY_DOWN_TIME = 0.2f;

	/// <summary>
	/// Time.time after which frameScript ends the skill pose started by doSkillAct.
	/// </summary>
	private float celarFightActTime = 0f;
	/// <summary>
	/// -1 means no knock-up is in progress; blowFly sets the start only in that case, so stacked
	/// knock-ups keep the first start time.
	/// </summary>
	private float _flyStartTime = -1f;
	/// <summary>
	/// Latest end time of all overlapping knock-ups, in realtimeSinceStartup seconds.
	/// </summary>
	private float _flyEndTime = 0f;
	private float _flyHeight = 0f;

	public AnimalPlayer(GameObject p = null) : base(p)
	{
		// The path starts empty so animalMove can read walkingPath.Count before any walking call.
		ac = new ActionControl(this);
		walkingPath = new List<Vector3>();
	}
	
	protected void invalidDir()
	{
		_dirChange = true;
	}
	
	public override void initBody()
	{
		base.initBody();
		selected = _selected;
	}

	public Vector3 getRushTargetPoint()
	{
		return rushTarget;
	}

	public override void loadBodyComplete(LoadRequest lr, object paramObj)
	{
		base.loadBodyComplete(lr, paramObj);

		invalidDir();

		if (anData.isDead)
		{
			PlayDeadEffect ();
		}

		if (anData.isCollect)
		{
			// Collectable objects are forced into action 0 with play time 1 once the body exists.
			forceUpdate(0, true, 1);
		}

		// Buff effects go first because playPlayerBuffList clears every effect; checkSelected then
		// re-adds the selection marker on top.
		playPlayerBuffList(anData.buffDataList);
		
        checkSelected();
		updateEffectPos();
	}

	public AnData anData
	{
		get { return _data as AnData; }
	}

	/// <summary>
	/// 角色自动行走 走到有效点就停下来
	/// </summary>
	/// <param name="paths"></param>
	public virtual void walking(List<Vector3> paths)
	{
		// A null path is ignored and the current path keeps running. An empty list replaces
		// walkingPath without setting MOVE_ACTION, and animalMove then drops the move state on the
		// next frame.
		if (paths == null)
			return;
		if (!ac.getCanDoAction(1))
		{
			return;
		}
		// 检查: 如果设置的最后一个点的位置和当前位置太近,忽略这次设置等待玩家进一步靠近后再重新设置新的路点
		if (paths.Count > 0)
		{
			// Example: current point (0,0,0) and last point (1,0,0.5) are about 1.12 apart, below
			// 1.2, so the new path is dropped and the old one keeps running.
			float dis = Vector3.Distance(currentPoint, paths[paths.Count - 1]);
			if (dis < 1.2f)
			{
				return;
			}
		}
            
		// The caller's list is kept by reference, and animalMove removes points from its front as
		// they are reached.
		walkingPath = paths;
		if (walkingPath.Count > 0)
		{
			ac.setActionState(ActionControl.MOVE_ACTION, true, true, true, true, true, true, true);
        }
	}

	float lltt = 0;
	public override void frameScript(float deltaTime = 0f)
	{
		base.frameScript(deltaTime);
		float ddt = Time.realtimeSinceStartup - lltt;
		lltt = Time.realtimeSinceStartup;

		// Ends a skill pose from doSkillAct once its action time has passed. Non-monsters still
		// playing that action return to idle (action 0), and the wait state is lifted.
		if (setFightAct != 0 && Time.time > celarFightActTime)
		{
			if (setFightAct == curAction && data.kind != AnKind.MONSTER)
			{
				forceUpdate(0);
			}
			setFightAct = 0;
		
			ac.disableActionState(ActionControl.SELF_WAIT_FIGHT_ACTION);
		}

		// Only one motion mode advances per frame, rush first, then jump, then fly; the walking
		// path is frozen while any of the others runs.
		if (ac.isDoingAction(ActionControl.RUSH_ACTION))
		{
			animalRush(deltaTime);
		}
		else if (ac.isDoingAction(ActionControl.JUMP_ACTION))
		{
			animalJump(deltaTime);
		}
		else if (ac.isDoingAction(ActionControl.FLY_ACTION))
		{
			animalFly(deltaTime);
		}
		else
		{
			animalMove(deltaTime);
		}
	}
	
	
	/// <summary>
	/// 人行走
	/// </summary>
	/// <param name="deltaTime"></param>
	protected virtual void animalMove(float deltaTime = 0f)
	{
		// Dead objects never advance, so walkingPath stays as it was.
		if (_data.isDead)
		{
			return ;
		}
		// An empty path ends the move state here, so a cleared path stops walking on the next
		// frame.
		if (walkingPath.Count == 0)
		{
			ac.disableActionState(ActionControl.MOVE_ACTION);
		}

		if (ac.isDoingAction(ActionControl.MOVE_ACTION))
		{
			if (data.kind == AnKind.PLAYER)
			{
				// Player-kind objects cap the step time at RolePlayer.SEND_PATH_LEN, so one long
				// frame moves them at most actSpeed times that cap.
				if (deltaTime > RolePlayer.SEND_PATH_LEN)
				{
					deltaTime = RolePlayer.SEND_PATH_LEN;
				}
			}

			// Distance to cover this frame; the loop spends it across as many path points as it
			// reaches. Example: actSpeed 300 and deltaTime 0.02 give 6. With the next point 4
			// away, the body lands on it, the point is removed, and the remaining 2 go toward the
			// following point.
			float moveLen = (float)(((AnData) _data).actSpeed * deltaTime);

			while (moveLen > 0)
			{
				// 当前点走完了, 就停下来
				if (checkArriveTarget(walkingPath))
				{
					// checkArriveTarget can end the walk before the path is used up; subclasses
					// decide when.
					if (this.arriveStop == 1) stopMove(true, false);
					arriveTarget();
					break;
				}

				//计算下一个点和当前点的向量
				Vector3 nextPoint = walkingPath[0];
				// Height is dropped from the step vector, so slopes do not change walking speed. A
				// partial step keeps the current y, while reaching a point takes that point's y.
				Vector3 dVec = nextPoint - _currentPoint;
				dVec.y = 0;
				float moveDistance = (float)Math.Sqrt(dVec.sqrMagnitude);
				//---------
				if (_curAction != 1 && ac.getCanDoAction(5))
				{
					// Switches to the walk action (1) when it is not already playing and ac
					// permits it.
					forceUpdate(1);
				}

				//------
				// 当前目标非下一个点，或者方向有变化
				if (targetPoint != nextPoint || _dirChange)
				{
					
					// Faces each new path point once, or again after invalidDir. Points within 0.3
					// are not faced but still become targetPoint.
					_dirChange = false;
					if (Vector3.Distance(currentPoint, nextPoint) > 0.3f)
					{
						faceTarget(nextPoint);
					}
					targetPoint = nextPoint;
				}

				// The step ends before the point: the flat vector is scaled to moveLen and the
				// loop stops for this frame.
				if (moveDistance >= moveLen)
				{
					dVec *= moveLen / moveDistance;
					Vector3 newPoint = _currentPoint + dVec;
					animalMoveToPoint(newPoint);
					break;
				}
				else
				{
					// The point is reached with distance left over: snap to it, drop it from the
					// path and loop with the remainder.
					moveLen -= moveDistance;
					animalMoveToPoint(nextPoint);
					
					if (walkingPath.Count > 0)
						walkingPath.RemoveAt(0);
					
					if (walkingPath.Count == 0)
					{
						if (this.arriveStop == 1) stopMove(true, false);
						arriveTarget();
						break;
					}
				}

			}
		}

	}
	
	protected virtual void animalMoveToPoint(Vector3 t)
	{
		setPosPoint(t.x, t.y, t.z);
	}

	protected override bool isJumping()
	{
		return ac.isDoingAction(ActionControl.JUMP_ACTION);
	}

	public override bool selected
	{
		set
		{
			// Setting the same value does nothing, so the marker effect is only rebuilt on a real
			// change.
			if (_selected == value)
			{
				return;
			}

			_selected = value;
			checkSelected();
		}

		get
		{
			return _selected;
		}
	}
	
	private void checkSelected()
	{
		// Picks the marker by kind. Collectables, NPCs and targets for which isTargetSuit is false
		// get target_1. Otherwise monsters get target_2, or target_3 for bosses, and users get
		// target_2. Other kinds leave effectName null, so addHangerEffect only removes the old
		// marker.
		if (_selected)
		{
			string effectName = null;
			if (data.kind == AnKind.MONSTER)
			{
				if (data.isCollect)
				{
					effectName = "target_1";
				}
				else
				{
					if (ThingUtil.instance.isTargetSuit(((AnData) data).roleId, false))
					{
						if (((MonsterData) data).isBoss)
						{
							effectName = "target_3";
						}
						else
						{
							effectName = "target_2";
						}
					}
					else
					{
						effectName = "target_1";
					}
				}
			}
			else if (data.kind == AnKind.NPC)
			{
				effectName = "target_1";
			}
			else if (data.kind == AnKind.USER)
			{
				if (ThingUtil.instance.isTargetSuit(((AnData) data).roleId, false))
				{
					effectName = "target_2";
				}
				else
				{
					effectName = "target_1";
				}
			}

			// Slot 2 is the selection marker; adding replaces any marker already there.
			addHangerEffect(2, effectName);
		}
		else
		{
			removeEffect(2);
		}
	}

	/// <summary>
	/// 加表情动画
	/// </summary>
	public void addHangerEffect(int type, string str = null)
	{
		PlayerEffectData peData = null;
		// Any effect of the same type is removed first, so each type holds at most one effect
		// added here, even when the new one is then skipped.
		removeEffect(type);

		if (str != null)
		{
			peData = new PlayerEffectData(str);
		}

		if (peData == null)
			return;

		// Nothing is attached in ride state 3. Nothing is attached either when the effect's first
		// position is bound to a bone other than base while the avatar model is missing.
		// Base-bound effects can still attach to the root alone.
		if ((getRideState() == 3 || effectList == null) || (peData.getPosData(0).bone != "base" && (_avatar == null || _avatar.transform == null)))
		{
			return;
		}

		if (peData != null)
		{
			peData.type = type;
			PlayerEffect pe = null;
			if (this._avatar == null || this._avatar.transform == null)
			{
				// Without an avatar the effect gets only the root transform.
				pe = new PlayerEffect(peData, this.root.transform, null);
			}
			else
			{
				pe = new PlayerEffect(peData, this.root.transform, this._avatar.transform);
			}

			pe.init();
			this.effectList.Add(pe);

			// Re-places every attached effect, not just the new one, for the current ride state.
			this.updateEffectPos();

		}
	}

	public bool hasHangerEffect(int type)
	{
		// Linear scan by type; playOneBuff uses it to avoid adding a buff effect twice.
		for (int i = 0; i < effectList.Count; i++)
		{
			if (effectList[i].data.type == type)
			{
				return true;
			}
		}
		
		return false;
	}

	protected void updateEffectPos()
	{
		for (int i = 0; i < effectList.Count; i++)
		{
			effectList[i].updateState(getRideState());
		}
	}

	protected void removeEffect(int type)
	{
		for (int i = 0; i < effectList.Count; i++)
		{
			if (effectList[i].data.type == type)
			{
				effectList[i].dispose();
				this.effectList.RemoveAt(i);
				// The index steps back after removal so the element that shifted into slot i is
				// also checked; every effect of the type is removed.
				i--;
			}
		}
	}

	protected void clearEffectList()
	{
		// Disposes and removes every attached effect, including the selection marker and buff
		// effects.
		while (this.effectList.Count != 0)
		{
			effectList[0].dispose();
			this.effectList.RemoveAt(0);
		}
	}
	
	protected virtual bool checkArriveTarget(List<Vector3> arr, Vector3 checkPoint, int index)
	{
		// The base version never reports arrival, so without an override a path only finishes when
		// animalMove removes its last point.
		return false;
	}
	
	protected virtual bool checkArriveTarget(List<Vector3> arr)
	{
		return checkArriveTarget(arr, _currentPoint, 0);
	}
	
	protected virtual void arriveTarget()
	{
	}

	public virtual void stopMove(bool isNow)
	{
		this.stopMove(isNow, true, true);
	}

	public virtual void stopMove(bool isNow, bool resetStopTime)
	{
		this.stopMove (isNow, resetStopTime, true);
	}

	public virtual void stopMove(bool isNow, bool resetStopTime, bool resetAct)
	{
		ac.disableActionState(ActionControl.MOVE_ACTION);
		walkingPath.Clear();
		// The Vector2 converts to (-1,-1,0), a placeholder. The next animalMove then treats its
		// first path point as new and faces it, unless that point is exactly (-1,-1,0).
		targetPoint = new Vector2(-1, -1);

		// Returns to idle only when ac allows it, the object is alive and resetAct is true; both
		// shorter overloads pass true.
		if (ac.getCanDoAction(5) && data.isDead == false && resetAct)
		{
			forceUpdate(0);
		}
	}

	protected override void clearRes()
	{
		base.clearRes();
		clearEffectList();
	}

	public override void dispose()
	{
		// Walking stops and the path is cleared before base disposal; attached effects are cleared
		// after it.
		stopMove(true);
		
		if (anData.IsUI && root != null)
		{
			EffectUitl.transLayer(root, 1);
		}
		
		base.dispose();
		clearEffectList();
	}

	#region 战斗部分
	public virtual void attack(AttackVO vo)
	{
		// Using a skill cancels walking outright, without the idle reset that stopMove would do.
		ac.disableActionState(ActionControl.MOVE_ACTION);
		walkingPath.Clear();

		// 放技能时面向自己的目标
		if (!currentPoint.Equals(vo.targetPoint) && MathUtil.getDistanceByTwoPoint(currentPoint.x, currentPoint.z, vo.targetPoint.x, vo.targetPoint.z) > 5 && anData.faceTarget)
		{
			// Reached only when the target point is over 5 away on the ground plane and
			// anData.faceTarget is set. The target object's position is preferred, with
			// vo.targetPoint as the fallback.
			ThingPlayer tt = ThingUtil.instance.getThingById(vo.target);
			if (tt != null)
				faceTarget(tt);
			else
				faceTarget(vo.targetPoint);
		}

		int act = 0;
		// Skill type 6 plays as a jump to vo.targetPoint with the skill's jump speed and
		// acceleration instead of a skill action; act stays 0.
		if (vo.skillData.data.skill_type == 6) // 瞬移
		{
			jumpTo(new Vector3(vo.targetPoint.x, vo.targetPoint.y, vo.targetPoint.z), vo.skillData.data.jumpSpeed, vo.skillData.data.jumpAcc, -1, true);
		}
		else
		{
			act = doSkillAct(vo);
		}

		// Slot 3 holds the effect tied to the skill action. equEffectAct records that action so
		// forceUpdate can drop the effect, and show the weapon again, once a different action
		// plays.
		removeEffect(3);
		if (vo.skillData.data.equEffect != null)
		{
			equEffectAct = act;
			addHangerEffect(3, vo.skillData.data.equEffect);
		}
		else
		{
			equEffectAct = -1;
		}

		// hideWeapon 1 hides the weapon for this skill; every other value shows it.
		if (vo.skillData.data.hideWeapon == 1)
		{
			setWeaponState(false);
		}
		else
		{
			setWeaponState(true);
		}

		// Each effect kind plays only when the skill defines one for the current attack_step.
		if (showEffect(vo))
		{
			if (vo.skillData.data.getActionEffect(vo.skillData.attack_step) != null)
				playAttackEffect(vo);
        
			if (vo.skillData.data.getTargetEffect(vo.skillData.attack_step) != null)
				playTargetEffect(vo);
           	
			if (vo.skillData.data.getEveryEffect(vo.skillData.attack_step) != null)
				playEveryEffect(vo);
            
			if (vo.skillData.data.getEveryHurtEffect(vo.skillData.attack_step) != null)
				playEveryHurtEffect(vo);
		}
		
		string sound = vo.skillData.data.getSound(vo.skillData.attack_step);
		if (sound != null)
		{
			// The sound plays for every kind except USER.
			if (data.kind != AnKind.USER) // 别人的声音不播放,只有自己能听到声音
			{
				AudioManager.play(sound);
			}
		}
	}

	protected virtual int doSkillAct(AttackVO vo)
	{
		// An action of 0 means the step has no animation: nothing is played and 0 is returned.
		int act = vo.skillData.data.getAction(vo.skillData.attack_step);
		if (act != 0)
		{
			anData.attacking = vo;
			// Pets and monsters pass resetAct true to forceUpdate.
			forceUpdate(act, true, 1, 0, _data.kind == AnKind.PET || _data.kind == AnKind.MONSTER);
			// Non-player kinds get a timed wait state lasting the step's action time, with
			// can_move and joyRot feeding its flags. frameScript ends it after celarFightActTime.
			// Example: action time 0.8 at Time.time 12 ends the pose after 12.8.
			if (data.kind != AnKind.PLAYER)
			{
				int can_move = vo.skillData.data.can_move;
				int skill_rot = vo.skillData.data.joyRot;

				float sat = vo.skillData.data.getActionTime(vo.skillData.attack_step);
				ac.setActionState(ActionControl.SELF_WAIT_FIGHT_ACTION, can_move == 1, true, false, true, false, can_move == 1 || skill_rot == 1, !(skill_rot == 1), sat);

				celarFightActTime = sat + Time.time;
				setFightAct = act;
			}
		}

		return act;
	}

	/// <summary>
	/// Action started by doSkillAct for non-player kinds; 0 means no skill pose is pending.
	/// </summary>
	private int setFightAct = 0;
	/// <summary>
	/// Action the slot-3 equipment effect belongs to, or -1 when there is none.
	/// </summary>
	private int equEffectAct = 0;

	protected virtual void setWeaponState(bool val)
	{
	}
	
	/// <summary>
	/// 跳到某点
	/// </summary>
	/// <param name="jvo"></param>
	public virtual void jumpFromData(JumpVO jvo)
	{
		// Uses the map's configured jump speed and acceleration, with action -1, stillJump true,
		// fromJumpPoint false and toLand false.
		jumpTo(new Vector3(jvo.targetPoint.x, jvo.targetPoint.y, jvo.targetPoint.z), CommonConfig.getMapJumpSpeed(), CommonConfig.getMapJumpAcc(), -1, true, false, false);
	}

	#region 角色攻击人物时的特效表现
	// vo里的技能表现技能的特效
	protected virtual bool showEffect(AttackVO vo)
	{
		// Skill type 2 effects show only when the local role is the attacker; every other type
		// shows.
		return vo.skillData.data.skill_type != 2 || (vo.skillData.data.skill_type == 2 && vo.attacker == GlobalVar.roleId);
	}

	public override void OnAttack()
	{
		// OnAttack 玩家打出的目标，目标收到伤害
		if (anData.attacking != null)
		{
			// Only the local role shakes the camera, and only for shake type 0 with positive time
			// and force. Force is scaled by 0.01, so 50 becomes 0.5.
			AttackVO vo = anData.attacking;

			// 攻击者抖动
			if (data.roleId == GlobalVar.roleId && vo.skillData.data.getShakeType(vo.skillData.attack_step) == 0)
			{
				float time = vo.skillData.data.getShakeTime(vo.skillData.attack_step);
				float force = vo.skillData.data.getShakeGapPos(vo.skillData.attack_step);
				float delay = vo.skillData.data.getShakeDelay(vo.skillData.attack_step);
				if (time > 0 && force > 0)
				{
					ShakeUtil.beginShake(time, force * 0.01f, delay);
				}
			}
		}
	}
	
	protected virtual bool canShowAttackEffect(ThingPlayer attacker)
	{
		// Hidden in full-window mode, by SHIELD_OTHER_SKILL for non-player attackers, by
		// SHIELD_MYEFFECT for player-kind attackers, or when the attacker reports itself shielded.
		// The play*Effect methods pass this object as the attacker.
		if (GlobalVar.isFullWindow)
		{
			return false;
		}
		else if (attacker.data.kind != AnKind.PLAYER && PlayerData.getInstance().getSettingValue("SHIELD_OTHER_SKILL") == 1)
		{
			return false;
		}
		else if (attacker.data.kind == AnKind.PLAYER && PlayerData.getInstance().getSettingValue("SHIELD_MYEFFECT") == 1)
		{
			return false;
		}
		// 特效屏蔽
		else if (attacker.checkIsShield())
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// 遭受到攻击
	/// </summary>
    /// <param name="doHurt">是否受伤</param>
	protected virtual void attacked(ThingPlayer attacker, AttackVO vo, bool doHurt = true)
	{
		attacked(attacker, vo.skillData.data, vo.skillData.attack_step, doHurt);
	}

	/// <summary>
	/// 遭受到攻击
	/// </summary>
	/// <param name="doHurt">是否受伤</param>
	protected virtual void attacked(ThingPlayer attacker, BaseSkill skillData, int attack_step, bool doHurt = true)
	{
		// Objects with hp 0 or below show no injury effect.
		if (anData.hp <= 0)
		{
			return;
		}
		
		// The local role sees its own injury effects even when settings would hide them, though
		// never in full-window mode.
		if (canShowAttackEffect(attacker) || _data.roleId == GlobalVar.roleId)
		{
			string injuryEffect = skillData.getInjuryEffect(attack_step);

			if (injuryEffect != null && !GlobalVar.isFullWindow)
			{
				EffectManager.getInstance().playActionEffect(this, injuryEffect, 0, 0, 0, attacker);
			}
		}
	}

	/// <summary>
	/// 接受动作表现(受伤 或者 溶解等)
	/// </summary>
	protected void showInjuryAction(long attackId, int skillId)
	{
		// Monsters flagged showFlash flash in their configured colour and width for 0.2.
		if(anData.kind == AnKind.MONSTER && ((MonsterData)anData).showFlash)
		{
			doFlash(((MonsterData)anData).flashColor, ((MonsterData)anData).flashWidth, 0.2f);
		}

		// The hurt action (3) only replaces idle (action 0). Players, users and boss monsters also
		// need at least one buff with canShowHurt; other kinds play it whenever hurt is set.
		if (anData.hurt && curAction == 0)
		{
            // 如果玩家才有hurt表现，其他人物有不应该有此表现，这是策划的需求，代码作特殊处理
			if (anData.kind == AnKind.PLAYER || anData.kind == AnKind.USER || (anData.kind == AnKind.MONSTER && ((MonsterData) anData).isBoss))
			{
				// 检查是否通知播放受击动作：通知时间5秒以上(超过这个时间说明没有霸体buff，只有受击buff)
				for (int i = 0, len = anData.buffDataList.Count; i < len; i++)
				{
					if (anData.buffDataList[i].canShowHurt)
					{
						forceUpdate(3, false, 1);
						break;
					}
				}
			}
			else
			{
				forceUpdate(3, false, 1);
			}
		}


		// 播放受击特效
		if (skillId != 0)
		{
			// The injury effect needs a non-zero skill id and an attacker found by id, and always
			// uses attack step 1.
			ThingPlayer tt = ThingUtil.instance.getThingById(attackId);
			if (tt != null)
			{
				attacked(tt, BaseSkill.getBaseSkill(skillId), 1);
			}
		}
	}

	/// <summary>
	/// 得到特效的工厂
	/// </summary>
	/// <param name="vo"></param>
	protected virtual void playAttackEffect(AttackVO vo)
	{
		if (canShowAttackEffect(this))
		{
			string effectFileName = vo.skillData.data.getActionEffect(vo.skillData.attack_step);
			// Plays on the attacking object with vo.targetPoint and vo.targetPlayer, so both a
			// file name and that object are required.
			if (effectFileName != null && vo.attackPlayer != null)
				EffectManager.getInstance().playActionEffect(vo.attackPlayer, effectFileName,
					vo.targetPoint.x, vo.targetPoint.y, vo.targetPoint.z, vo.targetPlayer);
		}
	}

	protected virtual void playTargetEffect(AttackVO vo)
	{
		if (canShowAttackEffect(this))
		{
			EffectManager.getInstance().playActionEffect(vo.attackPlayer, vo.skillData.data.getTargetEffect(vo.skillData.attack_step),
				vo.targetPoint.x, vo.targetPoint.y, vo.targetPoint.z, vo.targetPlayer);
		}
	}
	
	protected virtual void playEveryEffect(AttackVO vo)
	{
		if (canShowAttackEffect(this))
		{
			string everyEffect = vo.skillData.data.getEveryEffect(vo.skillData.attack_step);

			// Chains the effect along the target list. The first link starts at the attacker, and
			// each later link starts at the previous target and ends at its own target's current
			// position. Targets not found by id are skipped. Example: targets A, B, C give
			// attacker to A, A to B, B to C.
			for (int i = 0; i < vo.targets.Count; i++)
			{
				long tID = vo.targets[i];
				AnimalPlayer tg = (AnimalPlayer) ThingUtil.instance.getThingById(tID);
				if (tg == null)
				{
					continue;
				}
				AnimalPlayer ft;
				if (i == 0)
				{
					ft = (AnimalPlayer) vo.attackPlayer;
				}
				else
				{
					ft = (AnimalPlayer) ThingUtil.instance.getThingById(vo.targets[i - 1]);
				}
				EffectManager.getInstance().playActionEffect(ft, everyEffect, tg.currentPoint.x, tg.currentPoint.y, tg.currentPoint.z, tg);
			}
		}
	}

	protected virtual void playEveryHurtEffect(AttackVO vo)
	{
		if (canShowAttackEffect(this))
		{
			string everyHurtEffect = vo.skillData.data.getEveryHurtEffect(vo.skillData.attack_step);
			// Plays the hurt effect on each target found by id, with this object as the source.
			for (int i = 0; i < vo.targets.Count; i++)
			{
				long tID = vo.targets[i];
				AnimalPlayer td = (AnimalPlayer) ThingUtil.instance.getThingById(tID);
				if (td != null)
				{
					EffectManager.getInstance().playActionEffect(td, everyHurtEffect, 0, 0, 0, this);
				}
			}
		}
	}
	#endregion
	#endregion

	#region 角色动作缓动表现
	/// <summary>
	/// 冲刺
	/// </summary>
	/// <param name="targetPos"></param>
	/// <param name="action"></param>
	/// <param name="chageDir"></param>
	public virtual void Rush(Vector3 targetPos, int action = -1, bool chageDir=true,bool showEffect=false)
	{
		PlayRushing(targetPos, action, chageDir, showEffect);
	}
	
	private void PlayRushing(Vector3 pos, int action = -1, bool chageDir=true,bool showEffect=false)
	{
		// Without a root object nothing happens, not even the data update.
		if (root == null) return;
		
        // The stored position becomes the destination at once, while the shown position travels
        // there over later frames in animalRush.
        data.px = pos.x;
        data.py = pos.y;
        data.pz = pos.z;
        // Walking and jumping are ended; frameScript then runs the rush each frame.
        ac.disableActionState(ActionControl.MOVE_ACTION);
        ac.disableActionState(ActionControl.JUMP_ACTION);
        ac.setActionState(ActionControl.RUSH_ACTION, false, false, false, false, false, false, true);
        rushTarget = pos;
        
        if (chageDir) faceTarget(rushTarget);
        // An action of -1 keeps whatever action is playing.
        if (action != -1) forceUpdate(action);
        if (showEffect)
        {
        		EffectManager.getInstance().playActionEffect(this, "rush1", 0, 0, 0, this);
        }
	}
	
	public override void forceUpdate(int action, bool isForce = false, int playTime = -1, int endAction = 0, bool resetAct = false, int actHash = -1, float actTime = 0f)
	{
		base.forceUpdate(action, isForce, playTime, endAction, resetAct, actHash, actTime);
		
		// Any action other than the one the slot-3 effect was attached for removes that effect,
		// shows the weapon again and clears equEffectAct.
		if(equEffectAct != -1 && equEffectAct != action)
		{
			removeEffect(3);
			setWeaponState(true);
			equEffectAct = -1;
		}
	}
	
	public virtual void cancelJumpAndRushActions()
	{
		// Rushes and jumps finish instantly at rushTarget, without OnCompleteRushing or
		// OnCompleteJumping; a knock-up only has its model offset cleared.
		if (ac.isDoingAction(ActionControl.RUSH_ACTION))
		{
			ac.disableActionState(ActionControl.RUSH_ACTION);
			setPosPoint(rushTarget.x, rushTarget.y, rushTarget.z);
			
		}
		
		if (ac.isDoingAction(ActionControl.JUMP_ACTION))
		{
			setPosPoint(rushTarget.x, rushTarget.y, rushTarget.z);
			ac.disableActionState(ActionControl.JUMP_ACTION);
		}

		if (ac.isDoingAction(ActionControl.FLY_ACTION))
		{
			avatar.transform.localPosition = Vector3.zero;
			ac.disableActionState(ActionControl.FLY_ACTION);
		}
	}

	public void stopRush(float posX, float posY, float posZ)
	{
		// Ends a rush at the given position and runs the same completion hook as a rush that
		// reaches its target.
		ac.disableActionState(ActionControl.RUSH_ACTION);
		setPosPoint(posX, posY, posZ);
		OnCompleteRushing();
	}

	protected virtual void animalRush(float deltaTime = 0f)
	{
		// Moves in a straight line, height included. Example: deltaTime 0.016 gives 16, so a
		// target 10 away is reached this frame: the body snaps to it and OnCompleteRushing runs.
		float moveLen = (float)(RUSH_SPEED * deltaTime);
		
		Vector3 dVec = rushTarget - _currentPoint;
		float moveDistance = (float) Math.Sqrt(dVec.sqrMagnitude);

		if (moveDistance >= moveLen)
		{
			dVec *= moveLen / moveDistance;
			setPosPoint(_currentPoint.x + dVec.x, _currentPoint.y + dVec.y, _currentPoint.z + dVec.z);
		}
		else
		{
			setPosPoint(rushTarget.x, rushTarget.y, rushTarget.z);
			ac.disableActionState(ActionControl.RUSH_ACTION);
			OnCompleteRushing();
		}
	}
	
	protected virtual void OnCompleteRushing()
	{
		// Only action 6 is reset to idle when a rush ends; other actions stay.
		if (curAction == 6)
		{
			//数值：0-9 动作号：站立 10：移动 11：奔跑 13：受击
			forceUpdate(0);
		}
	}

	/// <summary>
	/// 击飞
	/// </summary>
	public void blowFly(float flyTime, int action, float flyHeight = 1)
	{
		// Durations under MIN_FLY_TIME are ignored, including the -1 that checkBlowFly passes when
		// no blow-fly buff exists.
		if (flyTime < MIN_FLY_TIME)
		{
			return;
		}
		
		if (anData.isDead)
		{
			return;
		}
		
		if (avatar == null)
		{
			return;
		}
		
		// A new knock-up starts the clock; one arriving mid-flight keeps the old start and can
		// only extend the end. Example: blowFly(1.0) at 10 gives end 11. blowFly(0.5) at 10.3
		// leaves it at 11, while blowFly(1.0) at 10.3 moves it to 11.3.
		if (_flyStartTime == -1f)
		{
			_flyStartTime = Time.realtimeSinceStartup;
		}
		
		var endTime = Time.realtimeSinceStartup + flyTime;
		if (endTime > _flyEndTime)
		{
			_flyEndTime = endTime;
		}
		
		if (flyTime == -1f)
		{
			_flyEndTime = 0f;
		}

		// The height applies to the whole flight, including one already in progress.
		_flyHeight = flyHeight;
		if (action != -1) forceUpdate(action);
		
		
		ac.setActionState(ActionControl.FLY_ACTION, false, false, false, false, false, false, true);
	}

	/// <summary>
	/// 击飞
	/// </summary>
	protected virtual void animalFly(float deltaTime = 0f)
	{
		// Only the avatar's local offset moves; the root position stays where it is.
		if (avatar == null)
		{
			return;
		}

		var now = Time.realtimeSinceStartup;
		var flyTime = now - _flyStartTime;
		
		if (now < _flyEndTime)
		{
			// Height rises linearly over the first 0.2 seconds, falls linearly over the last 0.2,
			// and bobs by 0.1 around _flyHeight between them. Example: height 1 gives 0.5 at 0.1
			// seconds in, and 0.25 with 0.05 seconds left.
			if (flyTime < FLY_UP_TIME)
			{
				avatar.transform.localPosition = new Vector3(0, _flyHeight * (flyTime / FLY_UP_TIME), 0);
			}
			else if (FLY_UP_TIME > _flyEndTime - now)
			{
				var leftTime = _flyEndTime - now;
				avatar.transform.localPosition = new Vector3(0, _flyHeight * (leftTime / FLY_DOWN_TIME), 0);
			} 
			else
			{
				avatar.transform.localPosition = new Vector3(0, _flyHeight + 0.1f * (float)Math.Sin(flyTime * 5), 0);
			}
		}
		else
		{
			// Resetting the start lets the next blowFly begin a fresh flight; the model returns to
			// the root and OnCompleteFly runs.
			_flyStartTime = -1f;
			avatar.transform.localPosition = Vector3.zero;
			ac.disableActionState(ActionControl.FLY_ACTION);
			OnCompleteFly();
		}
	}

	protected virtual void OnCompleteFly()
	{
	}
	
	#region 角色的跳跃表现
	// 现在使用固定的坐标模式
	// 认为 startPos + speedY * t - acceleratedSpeedY * t * t / 2 = targetPos
	// 认为 startPos + speedX * t == targetPos
	// 可以定义一个时间t0 在这个时间的y值最高 有 speedY - acceleratedSpeedY * t0 == 0 则可求出t0 得到最高的点
	// 一般情况下acceleratedSpeedY 都是个固定的值
	private float _jumpLastTime = 0;
	private float _jumpAcc = 0;	// 加速度
	private float _jumpStartTime = 0;
	private float _jumpV = 0;	// 刚开始跳跃的V(大小由重力加速度控制)

    /// <summary>
    /// 人物跳到对象transform上面的某个位置
    /// 
    /// @param jumpAcc 加速度
    /// @param jumpSpeed 跳跃初速度
    /// @param toLand 是否落地
    /// @param fromJumpPoint 是否是跳点传送,就不用跳很高了,直接落下的模式
    /// </summary>
	//调用此接口时应该调过intelifealAction()，否则容易出现双重跳跃的问题（选择播放动作再播放跳跃动作）
    public void jumpTo(Transform jumpTf, int offsetY, float jumpSpeed = 600, float jumpAcc = 700, 
		int action = -1, bool stillJump = false, bool fromJumpPoint = false, bool toLand = true, int jumpEndAct = 0)
    {
        // Dead objects do not jump.
        if (anData.isDead)
		{
			return ;
		}

        this.fromJumpPoint = fromJumpPoint;

        ac.disableActionState(ActionControl.MOVE_ACTION);
        ac.disableActionState(ActionControl.RUSH_ACTION);

        _jumpStartTime = Time.time;
        // The start is the shown position multiplied by 100, and the transform target below is
        // scaled the same way.
        _jumpStartPos = currentShowPoint * 100;
		_jumpAcc = jumpAcc;
		_toLand = toLand;
        _jumpEndAct = jumpEndAct;

		// The landing point is _jumpOffsetPos mapped through jumpTf into world space, so
		// setJumpOffset must be called first. This local targetPoint hides the field of the same
		// name.
		Vector3 targetPoint = _jumpOffsetPos;
		targetPoint = jumpTf.transform.localToWorldMatrix.MultiplyPoint(targetPoint);
		targetPoint *= 100;
		targetPoint.y += offsetY;

        //比初速度为0的抛体运动

        //最高点距离起点
        if (targetPoint.y > currentPoint.y)
        {
            // When the landing point is higher, the launch speed is raised to at least sqrt(2 *
            // rise * acc) + 50. Example: rise 100 and acc 700 give about 424, so a requested 600
            // is kept.
            float minVy = (float)Math.Sqrt(2 * (targetPoint.y - currentPoint.y) * jumpAcc) + 50;
            jumpSpeed = minVy > jumpSpeed ? minVy : jumpSpeed;
        }
		// 现在speedX - acceleratedSpeedX * t == 0
		// 认为 _jumpStartPos.X + speedX * t == targetPoint.X
		// 认为 _jumpStartPos.Y + speedY * t - acceleratedSpeedY * t * t / 2 == targetPoint.Y
		// 合并得到 speedY * t - acceleratedSpeedY * t * t / 2 == targetPoint.Y - _jumpStartPos.Y
		// 或者 acceleratedSpeedY * t * t / 2 - speedY * t + (targetPoint.Y - _jumpStartPos.Y) == 0
		// 二次函数一根为-t，化简得到	(-speedY + sqrt(speedY * speedY - 4 * acceleratedSpeedY * (targetPoint.Y - _jumpStartPos.Y))) / (2 * acceleratedSpeedY)，取正数的那根
		float jumpCY = 2 * (targetPoint.y - _jumpStartPos.y);

		float minusSpeedY = -2 * jumpSpeed;
		float sqrtedJumpV = (float)Math.Sqrt(minusSpeedY * minusSpeedY - 4 * jumpAcc * jumpCY);
		_jumpLastTime = (-minusSpeedY + sqrtedJumpV) / (2 * jumpAcc);		// 跳完最终需要的时间
		_jumpV = jumpSpeed;
        _jumpTf = jumpTf;

		ac.setActionState(ActionControl.JUMP_ACTION, false, false, false, stillJump, false);

		int index = jumpActIndex;
		while (index == jumpActIndex)
		{
			index = 1 + UnityEngine.Random.Range(0, CommonConfig.getJumpActLen()); // 外面使用的是从0开始
		}
        
        jumpActIndex = 2;
		
		int career = 1;
		if (data is UsData)
		{
			career = ((UsData)data).career;
		}

        // Jump trail effects go in slots 4 and 5 and are named by career, with 1 used when data is
        // not UsData; OnCompleteJumping removes them.
        addHangerEffect(4, "u" + career + "_jump1_left");
        addHangerEffect(5, "u" + career + "_jump1_right");
        EffectManager.getInstance().playActionEffect(this, "u1_jump", 0, 0, 0, this);

		forceUpdate(CommonConfig.getJumpStartAct(this.jumpActIndex));
    }
	
    /// <summary>
    /// 设置跳跃偏移
    /// </summary>
    /// <param name="jumpFaceDir"></param>
    /// <param name="jumpOffsetPos"></param>
    /// <param name="jumpOffsetRot"></param>
	public void setJumpOffset(int jumpFaceDir, Vector3 jumpOffsetPos, Quaternion jumpOffsetRot)
    {
		// Only stores the values; jumpTo(Transform, ...), animalJump and OnCompleteJumping read
		// them.
		_jumpFaceDir = jumpFaceDir;
		_jumpOffsetPos = jumpOffsetPos;
		_jumpOffsetRot = jumpOffsetRot;
	}
	
    /// <summary>
    /// Set by each jumpTo. It selects the jump-point timings in animalJump and makes a fixed-point
    /// landing finish at once instead of holding the landing action.
    /// </summary>
    bool fromJumpPoint = false;

    /// <summary>
    /// 动画索引
    /// </summary>
	int jumpActIndex = 0;

    /// <summary>
    /// 跳到某点
    /// 
    /// 从进入游戏时自动跳入 和 跳点开始跳时要播放此效果
    /// 玩家通过点击自己 怪物是传送过来的 
    /// </summary>
	public virtual void jumpTo(Vector3 jumpPoint, float jumpSpeed = 600, float jumpAcc = 700, int action = -1, bool stillJump = false, bool fromJumpPoint = false, bool toLand = true, int jumpEndAct = 0)
	{
		if (anData.isDead)
		{
			return ;
		}

		// Clearing _jumpTf selects the fixed-point branches in animalJump and OnCompleteJumping.
		_jumpTf = null;
		this.fromJumpPoint = fromJumpPoint;
		
		ac.disableActionState(ActionControl.MOVE_ACTION);
		ac.disableActionState(ActionControl.RUSH_ACTION);

		// 坐标 * 100
		_jumpStartTime = Time.time;
		_jumpStartPos = currentShowPoint * 100;
		_jumpAcc = jumpAcc;
		_toLand = toLand;
		_jumpEndAct = jumpEndAct;
		if (jumpPoint.y > currentPoint.y)
		{
			// Same minimum launch speed as the transform form.
			float minVy = (float)Math.Sqrt(2 * (jumpPoint.y - currentPoint.y) * jumpAcc) + 50;
			jumpSpeed = minVy > jumpSpeed ? minVy : jumpSpeed;
		}

		// 现在speedX - acceleratedSpeedX * t == 0
		// 认为 _jumpStartPos.X + speedX * t == targetPoint.X
		// 认为 _jumpStartPos.Y + speedY * t - acceleratedSpeedY * t * t / 2 == targetPoint.Y
		// 合并得到 speedY * t - acceleratedSpeedY * t * t / 2 == targetPoint.Y - _jumpStartPos.Y
		// 或者 acceleratedSpeedY * t * t / 2 - speedY * t + (targetPoint.Y - _jumpStartPos.Y) == 0
		// 二次函数一根为-t，化简得到	(-speedY + sqrt(speedY * speedY - 4 * acceleratedSpeedY * (targetPoint.Y - _jumpStartPos.Y))) / (2 * acceleratedSpeedY)，取正数的那根
		var jumpCY = 2 * (jumpPoint.y - _jumpStartPos.y);
		var minusSpeedY = -2 * jumpSpeed;
		var sqrtedJumpV = (float)Math.Sqrt(minusSpeedY * minusSpeedY - 4 * jumpAcc * jumpCY);
		_jumpLastTime = (-minusSpeedY + sqrtedJumpV) / (2 * jumpAcc);		// 跳完最终需要的时间
		_jumpV = jumpSpeed;
		
		// rushTarget serves as the landing point that animalJump moves toward and
		// cancelJumpAndRushActions snaps to.
		rushTarget = jumpPoint;
		ac.setActionState(ActionControl.JUMP_ACTION, false, false, false, stillJump, false);
		
		// 跳跃前设置朝向
		if (MathUtil.getDistanceByTwoPoint(currentPoint.x, currentPoint.z, rushTarget.x, rushTarget.z) > 10)
		{
			// Turns toward the landing point only when it is over 10 away on the ground plane.
			faceTarget(rushTarget);
		}

		// Draws a set from 1 to getJumpActLen(), repeating until it differs from the previous one,
		// so two jumps in a row use different animation sets.
		int index = jumpActIndex;
		while (index == jumpActIndex)
		{
			index = 1 + UnityEngine.Random.Range(0, CommonConfig.getJumpActLen()); // 外面使用的是从0开始
		}
		jumpActIndex = index;

		int career = 1;
		if (data is UsData)
		{
			career = ((UsData)data).career;
		}
		
		addHangerEffect(4, "u" + career + "_jump1_left");
		addHangerEffect(5, "u" + career + "_jump1_right");
		EffectManager.getInstance().playActionEffect(this, "u1_jump", 0, 0, 0, this);
		forceUpdate(CommonConfig.getJumpStartAct(jumpActIndex));
	}
	
	protected virtual void animalJump(float deltaTime = 0f)
	{
		// 当前跳跃了多久
		float leftTime = Time.time - _jumpStartTime;
		
		// 需要的时间还剩多久
		float remainTime = _jumpLastTime - leftTime;
		
		// leftTime holds seconds since the jump began and remainTime the seconds until
		// _jumpLastTime.
		if (leftTime < _jumpLastTime)
		{
			//------------跳跃过程中的动作播放
			float jumpStartTime = 0;
			// The start action plays until the configured start time has passed, then the loop
			// action; a jump with no launch speed goes straight to the loop action.
			if (fromJumpPoint)
			{
				jumpStartTime = CommonConfig.getJumpPointStartTime();
			}
			else
			{
				jumpStartTime = CommonConfig.getJumpStartTime();
			}

			if (_jumpV != 0)
			{
				if (leftTime < jumpStartTime)
				{
					forceUpdate(CommonConfig.getJumpStartAct(jumpActIndex));
				}
				else
				{
					forceUpdate(CommonConfig.getJumpLoopAct(jumpActIndex));
				}
			}
			else
			{
				forceUpdate(CommonConfig.getJumpLoopAct(jumpActIndex));
			}
			//------------
			
			var Y = _jumpStartPos.y + _jumpV * leftTime - _jumpAcc * leftTime * leftTime / 2;
			// Height Y follows start + v*t - acc*t*t/2. Example: v 600 and acc 700 at t 0.5 give
			// start + 212.5.
			if (_jumpTf == null)
			{
				var dVec = rushTarget - _jumpStartPos;
				// The ground-plane position moves linearly toward the target as elapsed /
				// _jumpLastTime goes from 0 to 1; at half the flight time it is halfway.
				dVec *= leftTime / _jumpLastTime;
				setPosPoint(_jumpStartPos.x + dVec.x, Y, _jumpStartPos.z + dVec.z);
			}
			else
			{
				// A transform target is recomputed every frame, so a moving transform is followed,
				// and facing is held at _jumpFaceDir.
				var offsetVec = _jumpOffsetPos;
				offsetVec = _jumpTf.transform.localToWorldMatrix.MultiplyPoint(offsetVec);
				offsetVec *= 100;
				direction = _jumpFaceDir;
				var dVec = offsetVec - _jumpStartPos;
				dVec *= leftTime / _jumpLastTime;
				setPosPoint(_jumpStartPos.x + dVec.x, Y, _jumpStartPos.z + dVec.z);
				
				//跳跃过程中 接近跳点一点积距离 提早切到落地状态 造成动作和坐标衔接不良  临时修改此方法
				var dy = Math.Abs(Y - offsetVec.y);
				// leftTime > remainTime / 2 holds after a third of the flight time; from then on,
				// a height within 5 of the target completes the jump. Example: flight 1.5 seconds
				// allows this after 0.5.
				if (leftTime > remainTime / 2 && dy < 5f)
				{
					OnCompleteJumping();
				}
			}

			// 处理地上的影子的位置
			if (shadowSp != null)
			{
				var h = 0f;
				var success = MapUtil.GetGroundY2(currentShowPoint, ref h, 0.1f, 10000, 10f);
				if (success)
				{
					// The shadow is placed on the ground found under the shown point; without
					// ground it is offset by -Y.
					var offsetHeight = h - currentShowPoint.y;

					setPlanePos(offsetHeight);

					shadowSp.setLocation(0, offsetHeight, 0);
				}
				else
				{
					shadowSp.setLocation(0, -Y, 0);
				}
			}
		}
		else
		{
			// Past the flight time, leftTime becomes the time since landing, and the body snaps to
			// the landing point using _toLand.
			leftTime -= _jumpLastTime;
			if (_jumpTf == null)
			{
				setPosPoint(rushTarget.x, rushTarget.y, rushTarget.z, _toLand);
			}
			else
			{
				var offsetVec = _jumpOffsetPos;
				offsetVec = _jumpTf.transform.localToWorldMatrix.MultiplyPoint(offsetVec);
				offsetVec *= 100;
				setPosPoint(offsetVec.x, offsetVec.y, offsetVec.z, _toLand);
			}
			
			// 处理地上的影子的位置
			if (shadowSp != null)
			{
				setPlanePos(0);
				shadowSp.setLocation(0, 0, 0);
				// The shadow returns under the body at 80 by 80.
				shadowSp.SetDimensions(80, 80);
			}

			// Only fixed-point jumps get a landing action time; transform jumps keep 0 and so
			// finish on the first frame after landing.
			var downActTime = 0f;
			if (_jumpTf == null)
			{
				if (fromJumpPoint)
				{
					downActTime = CommonConfig.getJumpPointDownTime();
				}
				else
				{
					downActTime = CommonConfig.getJumpDownTime();
				}
			}

			// Jump-point jumps finish at once; others hold the landing action until downActTime
			// has passed since touchdown.
			if (leftTime < downActTime)
			{
				if (fromJumpPoint)
				{

					ac.disableActionState(ActionControl.JUMP_ACTION);
					OnCompleteJumping();
				}
				else
				{
					// 接地动作不能是循环的
					if (_jumpTf == null)
						forceUpdate(CommonConfig.getJumpDownAct(jumpActIndex));
					else forceUpdate(CommonConfig.getJumpDownAct(jumpActIndex));
				}
			}
			else
			{
				ac.disableActionState(ActionControl.JUMP_ACTION);
				OnCompleteJumping();
			}
		}
	}

	protected virtual void setPlanePos(float offsetH)
	{
	}

	public virtual void OnCompleteJumping()
	{
		// Removes the jump trails and plays the end action passed to jumpTo.
		removeEffect(4);
		removeEffect(5);

		forceUpdate(_jumpEndAct);

		if (_jumpTf == null)
		{
			// A fixed-point jump settles at the stored data position.
			setPosPoint(_data.px, _data.py, _data.pz, _toLand);
		}
		else
		{
			Vector3 offsetVec = new Vector3();
			offsetVec = _jumpTf.transform.localToWorldMatrix.MultiplyPoint(offsetVec);
			offsetVec *= 100;

			// A transform jump ends with the root parented to the transform at the offset pose,
			// facing reset to 0, the JUMP_ON_OBJECT_ACTION state set and the shadow hidden, so the
			// body then moves with the transform.
			_root.transform.parent = _jumpTf;
			_root.transform.localPosition = _jumpOffsetPos;
			_root.transform.localRotation = _jumpOffsetRot;
			direction = 0;
			
			ac.setActionState(ActionControl.JUMP_ON_OBJECT_ACTION, false, false, false, true, true, false, false);
			
			setShadowState(false);
		}
	}
	
	public void setShadowState(bool val)
	{
		if (shadowSp != null)
		{
			shadowSp.setEnable(val);
		}
	}

	#endregion
	#endregion

	/// <summary>
	/// 1：收集、搜寻 2：目光所至 3：主角 4：怪物伤害 5：自己受治疗（宠物或玩家） 6：宠物受治疗（玩家） 7：玩家受暴击（目光所至） 8：宠物伤害 9：对自己加血治疗 10：其它
	/// </summary>
	/// <param name="effectType"></param>
	/// <param name="value"></param>
	public virtual void showHideEffect(int effectType, bool value)
	{
		// Shows or hides each effect of the type in list order, stopping at the first one whose
		// gameObject is null.
		for (int i = 0; i < effectList.Count; i++)
		{
			if (effectList[i].data.type == effectType)
			{
				if (effectList[i].gameObject != null)
				{
					effectList[i].gameObject.SetActive(value);
				}
				else
				{
					break;
				}
			}
		}
		
	}

	#region 怪物部分
	//显示怪物的属性
	public virtual void fightUpdate(Proto.ProtoFightInfo info)
	{
		// A null update is ignored.
		if (info == null) return;
		// HP decreases arrive as negative values, so negating gives a positive number to display;
		// example value -250 shows as 250.
		double hurtValue = - info.value;
		long attacker_id = info.attackor_id;
		int skill_id = info.skill_id;

		switch (info.type)
		{
			case Proto.ProtoFightInfo_UpdateType.UPDATE_HP:	// 血量(减少用负数表示)
				// 属性更新
				anData.hp = info.tips1;   
				// hp is set from tips1, and tips2 picks the display: 1 normal, 2 critical, 3 dodge
				// with no number, 10 critical with source 5, 11 its own text. 5, 6, 12 and
				// positive 4 become fight text of style 4. 15 passes showRelive false. Every HP
				// update then runs checkDead and refreshHpBar.
				bool showRelive = true;

				if (info.tips2 == 1) 		// 普通伤害
				{
					showFlyText(1, hurtValue, attacker_id);
					showInjuryAction(attacker_id, skill_id); 
				}
	   			else if (info.tips2 == 2) 	// 暴击
				{
					showFlyText(2, hurtValue, attacker_id);
					showInjuryAction(attacker_id, skill_id); 
				}
				else if (info.tips2 == 3) 	// 闪躲
				{
					showFlyText(3, 0, attacker_id);
				}
				else if (info.tips2 == 10)
				{
					showFlyText(2, hurtValue, attacker_id,5);
					showInjuryAction (attacker_id, skill_id);
				}
				else if (info.tips2 == 11)
				{
					showFlyText(11, hurtValue, attacker_id);
				}
				else if(info.tips2 == 4) //恶魔一击
				{
					if(hurtValue > 0)
					{
						addFightText(1, hurtValue, 4, this);
					}
					else
					{
						showFlyText(1, hurtValue, attacker_id);
					}
				}
				else if(info.tips2 == 12)
				{
					addFightText(1, hurtValue, 4, this);
					showInjuryAction(attacker_id, skill_id); 
				}
				else if(info.tips2 == 5)
				{
					addFightText(1, hurtValue, 4, this);
					showInjuryAction(attacker_id, skill_id); 
				}
				else if(info.tips2 == 6)
				{
					addFightText(1, hurtValue, 4, this);
					showInjuryAction(attacker_id, skill_id); 
				}
				else if(info.tips2 == 15)
				{
					showRelive = false;
				}
				checkDead(attacker_id, skill_id, showRelive);
				
				// 如果有血条先刷新血条
				refreshHpBar();
				break;
			case Proto.ProtoFightInfo_UpdateType.UPDATE_MP:	// 魔法值
				anData.mp = info.tips1;
				break;
			case Proto.ProtoFightInfo_UpdateType.UPDATE_SPD:	// 移动速度
				anData.spd = (int)info.value; 
				break;
			case Proto.ProtoFightInfo_UpdateType.UPDATE_STATE:	// 状态 
				updateFightState((int)info.value);
				break;
			case Proto.ProtoFightInfo_UpdateType.UPDATE_CAMP_ID: // 更新阵营
				resetCamp((int)info.value);
				break;
			case Proto.ProtoFightInfo_UpdateType.UPDATE_LEVEL: 	// 等级
				anData.lvl = (int)info.value; 
				break;
			// Collect start, collect end and interrupts are accepted but change nothing here.
			case Proto.ProtoFightInfo_UpdateType.UPDATE_TYPE_SKILL_START:// 采集..
				break;
			case Proto.ProtoFightInfo_UpdateType.UPDATE_TYPE_SKILL_STOP: // 采集结束
				break;
			case Proto.ProtoFightInfo_UpdateType.PLAYER_INTERRUPT:	    // 战斗表现被打断
				break;
		}
	}

	/// <summary> 血量刷新 </summary>
	protected virtual void refreshHpBar()
	{
		// Only monsters flagged isShowHpBar refresh; the Lua function handle is disposed after
		// each call.
		if(anData.kind == AnKind.MONSTER && ((MonsterData)anData).isShowHpBar)
		{
			LuaFunction lf = playerLuaTable.GetLuaFunction("updateHpBar");
			if (lf != null)
			{
				lf.Call<LuaTable>(playerLuaTable);
				lf.Dispose();
			}
		}
	}

	/// <summary> 刷新阵营 </summary>
	protected virtual void resetCamp(int value)
	{
		// An unchanged camp does nothing. A change refreshes both name labels, and for the local
		// role it also resets the camera.
		if (anData.camp_id != value)
		{
			anData.camp_id = value;
			refreshName();
			refreshLeagueName();

			if (anData.roleId.Equals(PlayerData.getInstance().data.roleId))
			{
				// 玩家队伍改变 切换摄像机
				CameraControl.Instance.updateToDefault(true);
			}
		}
	}

	/// <summary> 由子类重写 </summary>
	protected virtual void updateFightState(int value)
	{
	}

	protected void showFlyText(int type, double value, long attacker, int sourceSet = -1)
	{
		// An explicit sourceSet skips the lookup; a source of -1 shows nothing.
		int source = sourceSet == -1 ? showFlyText(attacker) : sourceSet;
		if(source == -1) return;
		ThingPlayer tt = ThingUtil.instance.getThingById(attacker);
		addFightText(type, value, source, tt);
	}

	/// <summary> 哪些文本是显示自己产生的 哪些又是显示给别人看得  </summary>
	protected virtual int showFlyText(long attacker)
	{
		// Returns 0 when this is the local role, 3 when the attacker is the local pet, 1 when the
		// attacker is the local role, and -1 otherwise, so hits between other objects show no
		// text.
		if(data.roleId == GlobalVar.roleId)
		{
			return 0;
		}
		else if (attacker == PlayerData.getInstance().data.pet_id)
		{
			return 3;
		}
		else if (attacker == GlobalVar.roleId)
		{
			return 1;
		}
		else return -1;
	}

	protected void showSkillText(string wa, string wn, long attacker)
	{

		// Same filter as the damage text, with the source value itself not used.
		if(showFlyText(attacker) == -1) return;
		ThingPlayer tt = ThingUtil.instance.getThingById(attacker);

		addSkillFlyTxt(wa, wn, tt);
	}
	
	/// <summary>
	/// 死亡后的处理
	/// </summary>
	protected void checkDead(long attackId, int skillId, bool showRelive)
	{
		// The death steps run only while hp is 0 or below.
		if (anData.hp <= 0)
		{
			// 死亡
			dead();
			PlayDeadEffect(showRelive);

			// Movement and jumping stop, and the collider is switched off.
			ac.disableActionState(ActionControl.MOVE_ACTION);
			ac.disableActionState(ActionControl.JUMP_ACTION);
			if (boxCollider != null)
			{
				boxCollider.enabled = false;
			}

			// 一击致死被直接弹起来
			if (anData.repelled)
			{
				ThingPlayer tt = ThingUtil.instance.getThingById(attackId);
				if (tt != null)
				{
					// Knockback points from the attacker to this object on the ground plane.
					// Example: attacker at (0,0) and this at (3,4) give (0.6,0.8). A configured
					// 100 draws an integer from 70 to 129; 120 moves the target by (72, 0, 96),
					// keeping the current height.
					Vector3 backPos = new Vector3(currentPoint.x - tt.currentPoint.x, 0, currentPoint.z - tt.currentPoint.z);
					// 单位化
					backPos = backPos.normalized;

					// 击退距离 + 随机偏移 30厘米
					float dis = 0;
					int set = CommonConfig.getDeadKickBack();
					dis = UnityEngine.Random.Range(set - 30, set + 30);

					backPos.x = backPos.x * dis;
					backPos.z = backPos.z * dis;
					// 偏移量+当前坐标
					backPos.x = backPos.x + currentPoint.x;
					backPos.y = backPos.y + currentPoint.y;
					backPos.z = backPos.z + currentPoint.z;
					// Rushes there with action 4, which also moves the stored position at once.
					PlayRushing(backPos, 4);
				}
			}
		}
	}

	protected override void PlayDeadEffect(bool showRelive = true)
	{
		base.PlayDeadEffect(showRelive);
		PlayDeadSound ();
		// Death removes every attached effect, buffs and selection marker included, then plays
		// action 4.
		clearEffectList();
		
		forceUpdate(4);
	}

	private void PlayDeadSound()
	{
		string soundName = data.deadSound;
		if (soundName != null)
		{
			AudioManager.play (soundName);
		}
	}

	protected virtual void dead()
	{
		// Clearing selection removes the marker through the selected setter.
		selected = false;
	}
	#endregion
	
	// 是否能被选中 
	public override bool canBeSelected
	{
		get
		{
			if (anData.isDead)
			{
				return false;
			}

			return true;
		}
	}
	
	#region 玩家的buff表现
	/// <summary>
	/// buff处理方法
	/// </summary>
	/// <param name="buffDataList"></param>
	public void playPlayerBuffList(List<BuffVo> buffDataList)
	{
        // Clears every attached effect, not only buff effects, before adding one per buff; a
        // selection marker is lost unless re-added, as loadBodyComplete does.
        clearEffectList();
		if (buffDataList == null)
		{
			return;
		}
		
		for (int i = 0, len = buffDataList.Count; i < len; i++)
		{
			playOneBuff(buffDataList[i]);
		}
		
	}

	public void playOneBuff(BuffVo buffData)
	{
		// Buff effects use type buffId + 10000, apart from the low-numbered slots, and an existing
		// one is kept. A new one is shown if marked for everyone, if this is the local role, or if
		// the local role applied the buff.
		if (hasHangerEffect(buffData.buffId + 10000))
		{
		}
		else if (buffData.effect != null && (buffData.effectShowEveryOne == 1 || _data.roleId == GlobalVar.roleId || buffData.attackor == GlobalVar.roleId))
		{
			addHangerEffect(buffData.buffId + 10000, buffData.effect);
		}
	}
	
	public void removeOneBuff(int buffId)
	{
		removeEffect(buffId + 10000);
	}
	#endregion
	
	public void checkBlowFly()
	{
		// Only objects with sky_hit 1 react to these buffs.
		if (anData.sky_hit != 1)
		{
			return;
		}
		
		if (anData.buffDataList == null)
		{
			return;
		}
		
		int len = anData.buffDataList.Count;
		
		float blowFlyTimeMax = -1;
		BuffVo kbf = null;
		BuffVo bianXingVo = null;
		// One pass keeps the longest leftTime among blow-fly buffs, and the last kongju and last
		// bianxing buff found. A buff counts only under the first of these flags it has, in that
		// order.
		for (int i = 0; i < len; i++)
		{
			if (anData.buffDataList[i].blowFly)
			{
				if (blowFlyTimeMax < anData.buffDataList[i].leftTime)
					blowFlyTimeMax = anData.buffDataList[i].leftTime;
			}
			else if (anData.buffDataList[i].kongju)
			{
				kbf = anData.buffDataList[i];
			} 
			else if (anData.buffDataList[i].bianxing)
			{
				bianXingVo = anData.buffDataList[i];
			}
		}
		// Uses action 35 and height 1; with no blow-fly buff the time stays -1, and blowFly
		// returns at once.
		blowFly(blowFlyTimeMax, 35, 1);

		// The kongju and bianxing states follow the buff list: each starts when its buff is
		// present and its state is 0, and stops when none is and its state is 1.
		if (kbf != null)
		{
			if (anData.kongjuState == 0)
				startKongju(kbf);
		}
		else
		{
			if (anData.kongjuState == 1)
				stopKongju();
		}

		if (bianXingVo != null)
		{
			if (anData.bianXingState == 0)
				startBianXing(bianXingVo);
		}
		else
		{
			if (anData.bianXingState == 1)
				stopBianXing();
		}
	}
	
	public virtual void startKongju(BuffVo buffVo)
	{
		anData.kongjuState = 1;
	}
	
	public virtual void stopKongju()
	{
		anData.kongjuState = 0;
	}
	
	
	public virtual void startBianXing(BuffVo buffVo)
	{
		anData.bianXingState = 1;
		// Changing the transform state reloads the body model.
		loadBody();
	}
	
	public virtual void stopBianXing()
	{
		anData.bianXingState = 0;
		loadBody();
	}

	#region 玩家的动作表现
	//反复烟花特效
	public void playFirework()
	{
		// Registers doFirework with FrameTimerManager under the name playFirework; cancelFirework
		// removes it by the same method.
		FrameTimerManager.getInstance().add("playFirework", 4, doFirework, -1, null, 10);
	}
	
	//停止烟花
	public void cancelFirework()
	{
		FrameTimerManager.getInstance().removeCallback(doFirework);
	}
	
	public void doFirework(float deltaTime = 0f)
	{
		// Each tick forces the walk action (1) and a MOVE_ACTION state, then calls the Lua
		// function playerFireworkUIEffect when it exists, disposing its handle after the call.
		forceUpdate(1, true, 1);
		ac.setActionState(ActionControl.MOVE_ACTION, false, false, false, false, true, false, false);
		
		LuaFunction gotoFun = LuaManager.getInstance().getFuntion("playerFireworkUIEffect");
		if (gotoFun != null)
		{
			gotoFun.Call();
			gotoFun.Dispose();
		}
	}
	#endregion
}
