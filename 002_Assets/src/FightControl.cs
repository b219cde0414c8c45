/*
 * Decides how the local player's skill request becomes an attack. useSkill applies buff, action
 * and safe-area checks. While an attack is still playing, it stores the request in _nextSkill
 * instead of casting. _useSkill throttles sends and chooses one of four paths: a self-centred
 * cast, collecting, moving closer, or attacking through doAttack. actSkill builds the AttackVO,
 * selects targets by range, fan or line, and publishes the attack. It then calls setAttackTime,
 * which starts the onAttackTimer tick. That tick replays the queued skill through endAction when
 * the combo window opens, and unregisters itself once the attack time has passed. All timing uses
 * Time.realtimeSinceStartup.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class FightControl  {
	/// <summary>
	/// Duration of the current action, taken from getActionTime for the step; isFighting stays true
	/// until _attackTime plus this value.
	/// </summary>
	private float lastTime;
	/// <summary>
	/// Start time of the last attack; -1 means no attack has happened yet, so isFighting is false.
	/// </summary>
	private float _attackTime = -1;
	/// <summary>
	/// Offset after _attackTime at which the next attack may start. setAttackTime makes it equal to
	/// the action time, and it stays -1 until the first attack.
	/// </summary>
	private float nextAttackTime = -1;
	/// <summary>
	/// Base-attack combo step, kept in the range 1 to max_step by genActStep.
	/// </summary>
	private int _attack_step = 1;
	/// <summary>
	/// Guards against registering onAttackTimer more than once.
	/// </summary>
	private bool isRunning = false;
	private RolePlayer _player;
	private bool timeToStop = false;
	/// <summary>
	/// Time of the last send, used for the 0.3 second throttle in _useSkill.
	/// </summary>
	private float _lastSendTime = -1;
	private float _lastClickTime = 0;
	/// <summary>
	/// Throttles the plain chase moveTo in doAttack to one call every 0.6 seconds.
	/// </summary>
	private float lastFightMoveTime = 0;
	/// <summary>
	/// Time of the last base-attack step, used to decide whether the combo continues or restarts.
	/// </summary>
	private float _lastBaseAttack;//上次攻击的时间
	/// <summary>
	/// Skill id queued while fighting; 0 means nothing is queued. A later request overwrites an
	/// earlier one.
	/// </summary>
	private int _nextSkill;
	public int curSkill;
	protected List<int> _attackTypes;
	/// <summary>
	/// Counted against CommonConfig.getMaxJumpTime in canJump. Jump skills and actJumpCount raise
	/// it, and clearJumpCount resets it.
	/// </summary>
	private int _jumpCount;
	public FightControl(RolePlayer player) {
		_player = player;
		_attackTypes = new List<int>() {
			AnKind.MONSTER,
			AnKind.USER };
	}
	public List<int> attackTypes {
		get{ return _attackTypes;}
	}
	public void resetStep() {
		_attack_step = 1;
	}

	private bool canUseSkill() {
		return true;
	}

	/// <summary>
	/// For example, with _attackTime 10.0 and lastTime 0.8, this is true until 10.8 and false from
	/// then on.
	/// </summary>
	public bool isFighting {
		get {
			float time = Time.realtimeSinceStartup;
			if (_attackTime == -1) {
				return false;
			} else if (time < _attackTime + lastTime) {
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// With the same numbers, this becomes true at 10.8. For non-jump skills nextAttackTime equals
	/// lastTime, so this turns true in the same instant that isFighting turns false.
	/// </summary>
	private bool canNextAttack {
		get {
			float time = Time.realtimeSinceStartup;
			if (nextAttackTime == -1) {
				return false;
			} else if (time >= _attackTime + nextAttackTime) {
				return true;
			}
			return false;
		}
	}
	
	

	/// <summary>
	/// setTarget is passed on but not read in the shown paths; the target always comes from
	/// ThingUtil.findTarget.
	/// </summary>
	public void useSkill(int id, long setTarget, bool isAuto, bool findWhenOutRange = true) {
		if (!canUseSkill()) {
			LuaUtil.log("! canUseSkill");
			return;
		}
		if (!_player.anData.getBuffCanDo(AnConst.CAN_FIGHT)) {
			LuaUtil.log("! getBuffCanDo CAN_FIGHT");
			return;
		}
		if (!_player.ac.getCanDoAction(AnConst.CAN_FIGHT)) {
			LuaUtil.log("! getCanDoAction CAN_FIGHT");
			return;
		}
		// The skill is queued instead of cast, and endAction later replays it through the timer.
		if (isFighting) {
			LuaUtil.log("isFighting true");
			_nextSkill = id;
			_lastClickTime = Time.realtimeSinceStartup;
			return;
		}

		long curTarget = ThingUtil.instance.findTarget(isAuto);
		ThingPlayer targetPlayer = ThingUtil.instance.getThingById(curTarget);
		if(targetPlayer != null){
			bool curPlayerInSafe = Scene3DControl.getInstance().isInSafeArea(_player.currentPoint);
			bool targetInSafe = Scene3DControl.getInstance().isInSafeArea(targetPlayer.currentPoint);
			
			// A player standing in a safe area may not target another user, and a player outside
			// may not target a user who stands inside one.
			if(curPlayerInSafe == true && targetPlayer.data.kind == AnKind.USER){
				OperateAlert.show(LanUtil.getValue(107492));
				return;
			}else if(curPlayerInSafe == false && targetInSafe == true && targetPlayer.data.kind == AnKind.USER){
				OperateAlert.show(LanUtil.getValue(107493));
				return;
			}
		}
		
		LuaUtil.log("_useSkill");
		_useSkill(id, setTarget, isAuto, findWhenOutRange);
	}
	
	private void _useSkill(int id, long setTarget, bool isAuto, bool findWhenOutRange=true, bool needShowTip=true) {
		// For example, a send at 5.0 followed by a call at 5.2 is dropped.
		if ((Time.realtimeSinceStartup - _lastSendTime < 0.3) && _lastSendTime != -1) {
			LuaUtil.log("time limit");
			// 防止攻击CD时间太短后台返回过于频繁
			return;
		}
		SkillListVO vo = PlayerData.getInstance().skillData.getSkillData(id);
		if (vo == null || !vo.canUse) {
			LuaUtil.log("no SkillListVO");
			return;
		}
		
		int aoeType = vo.data.aoeType;
		
		// A manual aoeType 6 skill, or any manual skill with noObjectLimit 1, is cast from the
		// player's own position. The player is the target only for aoeType 6. Auto casts skip this
		// branch and go on to target search.
		if ((aoeType == 6 || vo.data.noObjectLimit==1) && !isAuto) {
			// 自身AoE攻击
			genActStep(vo);
			Vector3 startPointer = _player.currentShowPoint * 100;
			Vector3 realPos = _player.currentPoint;
			LuaUtil.log("no 以自身目标");
			actSkill(vo, startPointer, aoeType == 6 ? _player : null, isAuto);
			return;
		} else {
			long curTarget = ThingUtil.instance.findTarget(isAuto);
			LuaUtil.log("no 需要另外寻找目标");
			// Passes the current target id to Lua as a string before the target is resolved.
			LuaFunction updatefun = LuaManager.getInstance().getFuntion("c_hookCurMonsterTarget");
			updatefun.Call(curTarget.ToString(), false);
			updatefun.Dispose();
			ThingPlayer target = ThingUtil.instance.getThingById(curTarget);
			if (target == null) {
				LuaUtil.log("target: null");
				// A skill with noTarget 1 still casts at the player's position. Otherwise a stale
				// target id (nonzero but not found) makes Lua switch targets.
				if (vo.data.noTarget == 1) {
					Vector3 startPointer = _player.currentShowPoint * 100;
					Vector3 realPos = _player.currentPoint;
					actSkill(vo, startPointer, null, isAuto);
					return;
				} else {
					if (curTarget != 0) {
						switchTarget();
					}

				}
			} else if (target != null && target.data.kind == AnKind.MONSTER && target.data.isCollect) {
				// The request is ignored if this object is already being collected; otherwise the
				// player walks to it.
				if (curTarget > 0 && curTarget.Equals(PlayerData.getInstance().collectId)) {
					LuaUtil.log("setTarget. collectId");
					return;
				}
				LuaUtil.log("target: doCollection");
				doCollection(target);
			} else {
                MapConfigData cfg = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
                // Unless the scene sets no_level_protected, users below the protected level cannot
                // be attacked, and the target is switched.
                if (cfg.no_level_protected == 0 && target.data.kind == AnKind.USER && ((UsData)target.data).lvl < CommonConfig.getProtectedLevel()) {
                    OperateAlert.show(LanUtil.getValue(110641));
                    switchTarget();
                    return;
                }

                LuaFunction checkRe = LuaManager.getInstance().getFuntion("c_checkFightTargetTeamState");
                if(checkRe != null){
                    bool bo = checkRe.Invoke<long,bool>(target.data.roleId);
                    checkRe.Dispose();

                    // Lua returning false means the target is not attackable because of team
                    // state.
                    if(bo == false){
						// 配置表以找不到攻击目标的理由飘字
                        OperateAlert.show(LanUtil.getValue(110651));
						switchTarget();
                        return;
                    }
                }

				LuaUtil.log("doAttack");
				// isAuto and findWhenOutRange are passed on to doAttack as given.
				doAttack(id, vo, target, isAuto, findWhenOutRange, false);
			}
		}
	}

	/// <summary>
	/// Delegates target switching to the Lua function c_switchTarget when it exists.
	/// </summary>
	private void switchTarget() {
        LuaFunction switchF = LuaManager.getInstance().getFuntion("c_switchTarget");
        if (switchF != null) {
            switchF.Call();
            switchF.Dispose();
        }
    }

	/// <summary>
	/// Walks to within 150 units of the object; the arrive action then starts collecting.
	/// </summary>
	private void doCollection(ThingPlayer target) {
		CollectArriveAction cAction = new CollectArriveAction(target.data.roleId);
		cAction.range = 150;
		_player.moveTo(target, cAction);
	}

	/// <summary>
	/// For example, with max_step 3 and an interval of 1 second, presses at 0, 0.5, 0.9 and 1.3
	/// give steps 1, 2, 3 and 1. A gap longer than 1 second restarts at step 1. Other skills always
	/// use step 1.
	/// </summary>
	private void genActStep(SkillListVO vo) {
		// 普通攻击技能需要自己的动画时间轴演变
		if (vo.data.isBaseSkill) {
			float dT = Time.realtimeSinceStartup - _lastBaseAttack;
			
			if (_lastBaseAttack == -1) {
				_attack_step = 1;
			} else {
				if (dT > CommonConfig.getBaseAttackInterval()) {
					// 超时认为是从第一步开始
					_attack_step = 1;
				} else {
					_attack_step++;
					
					if (_attack_step > vo.data.max_step) {
						_attack_step = 1;
					}
				}
			}
			_lastBaseAttack = Time.realtimeSinceStartup;
			vo.attack_step = _attack_step;
		} else {
			vo.attack_step = 1;
		}
		
	}

     /// <summary>
     /// Without a selection, a skill with noObjectLimit 0 is refused, and the tip is shown only for
     /// manual casts. Non-monster targets inside a safe area are ignored silently. Once an attack
     /// has happened, a new one waits for canNextAttack.
     /// </summary>
     private void doAttack(int id, SkillListVO vo, ThingPlayer target, bool isAuto, bool findWhenOutRange=true, bool needShowTip=true) 
     {
         long curSelected = PlayerData.getInstance().selectedId;
         if (curSelected == 0 && vo.data.noObjectLimit == 0) {
             LuaUtil.log("doAttack--" + curSelected + "    noObjectLimit:" + vo.data.noObjectLimit );
             if (!isAuto) {
                 OperateAlert.show(LanUtil.getValue(110329));
             }
             return;
         }
         
         // 在安全区范围内限制不能攻击
         if (target != null) {
             if (Scene3DControl.getInstance().isInSafeArea(target.currentPoint) && target.data.kind != AnKind.MONSTER) {
                 return;
             }
         }
         
         if (nextAttackTime != -1 && !canNextAttack)
         {
             LuaUtil.log("doAttack-- " + nextAttackTime + "    canNextAttack:" + canNextAttack );
             return;
         }
         
         curSkill = id;
         
         float distance = 0;
         if (target != null) {
             distance = MathUtil.getDistanceByTwoPoint(_player.currentPoint.x, _player.currentPoint.z, target.currentPoint.x, target.currentPoint.z);
         }
         
         int skillDis = 0;
         if (target != null) {
             // For example, attackDis 200 with volumes 30 and 20 gives 250; after the 10-unit
             // buffer, 240. The result never drops below 0.
             skillDis = vo.data.attackDis + _player.data.volume + target.data.volume;
         } else {
             skillDis = vo.data.attackDis + _player.data.volume;
         }
         skillDis -= 10; // 缓冲10单位误差
         if (skillDis < 0) {
             skillDis = 0;
         }
         
         LuaUtil.log("skillDis-- dis:" + distance + "    skillDis:" + skillDis  );
         
         // This is the same as findWhenOutRange || distance <= skillDis, so an out-of-range target
         // is ignored when findWhenOutRange is false.
         if (((distance > skillDis) && findWhenOutRange) || distance <= skillDis) 
         {
             // A null target leaves distance at 0, so target-less calls always cast.
             if (distance == 0 || distance <= skillDis) {
                 genActStep(vo);
                 Vector3 startPointer = _player.currentShowPoint * 100;
                 Vector3 realPos = _player.currentPoint;
                 LuaUtil.log("actSkill:");
                 actSkill(vo, startPointer, target, isAuto);
             } else {
                 // 与目标距离超过技能攻击距离，靠近移动
                 if (!isFighting) {
                     // Rush skills aim at a point on the line from the target towards the player,
                     // skillDis - 20 from the target (220 for skillDis 240). That point is snapped
                     // to a walkable cell within 500 units. The rush happens only if the distance
                     // to it lies between minRushRange and maxRushRange and the path is walkable.
                     if (vo.data.minRushRange > 0 && vo.data.maxRushRange > 0) {
                         float min = vo.data.minRushRange;
                         float max = vo.data.maxRushRange;
                         Vector3 tmp = _player.currentPoint - target.currentPoint;
                         tmp = tmp.normalized;
                         tmp *= (skillDis - 20);
                         tmp = target.currentPoint + tmp;
                         CrossPlaneData cd = Scene3DControl.getInstance().getRoundCellByPos(tmp, 500);
                         
                         bool canArrived = false;
                         float tmpDis = 0;
                         int targetCellIndex = 0;
                         if (cd == null) {
                             tmpDis = 0;
                             canArrived = false;
                             targetCellIndex = 0;
                         } else {
                             tmp = cd.pos;
                             targetCellIndex = cd.cell.index;
                             tmpDis = MathUtil.getDistanceByTwoPoint(_player.currentPoint.x,
                                                                     _player.currentPoint.z,
                                                                     tmp.x,
                                                                     tmp.z);
                             canArrived = Scene3DControl.getInstance().CanWalkThePath(_player.currentPoint, tmp);
                         }
                         
                         if (tmpDis >= min && tmpDis <= max && canArrived) {
                             FightArriveAction cAction = new FightArriveAction(curSelected);
                             cAction.skill = vo;
                             cAction.range = skillDis - 50; // 50 单位arrivedRange容错
                             
                             LuaUtil.log("rushTo:" + tmp.x + "  " + tmp.y + "  " + tmp.z);
                             _player.rushTo(tmp, targetCellIndex, cAction);
                         } else {
                             // Walkable but beyond the rush maximum, so the player walks instead.
                             // For example, max 300 and skillDis 240 give an arrive range of 490.
                             if (canArrived && tmpDis > min) {
                                 // 没有障碍但是可移动距离超过最大值
                                 FightArriveAction cAction = new FightArriveAction(curSelected);
                                 cAction.skill = vo;
                                 cAction.range = ((int)max + skillDis) - 50; // 50 单位arrivedRange容错
                                 
                                 LuaUtil.log("moveTo22:" + target.currentPoint.x + "  " + target.currentPoint.y + "  " + target.currentPoint.z);
                                 Vector3 target2 = _player.moveTo(target, cAction);
                                 // A zero vector from moveTo while hooking is treated as an
                                 // unreachable target, so the target is switched.
                                 if (target2.x == 0 && target2.y == 0 && target2.z == 0 && GlobalVar.hooking) {
                                     switchTarget();
                                 }
                             } else {
                                 // The rush point was not walkable, was too close, or no cell was
                                 // found, so the player simply walks towards the target.
                                 FightArriveAction cAction = new FightArriveAction(curSelected);
                                 cAction.skill = vo;
                                 cAction.range = skillDis - 50; // 50 单位arrivedRange容错
                                 
                                 LuaUtil.log("moveTo11:" + target.currentPoint.x + "  " + target.currentPoint.y + "  " + target.currentPoint.z);
                                 Vector3 target2 = _player.moveTo(target, cAction);
                                 if (target2.x == 0 && target2.y == 0 && target2.z == 0 && GlobalVar.hooking) {
                                     switchTarget();
                                 }
                             }
                         }
                     } else {
                         FightArriveAction cAction = new FightArriveAction(curSelected);
                         cAction.skill = vo;
                         cAction.range = skillDis - 50; // 50 单位arrivedRange容错
                         
                         LuaUtil.log("moveTo33:" + target.currentPoint.x + "  " + target.currentPoint.y + "  " + target.currentPoint.z);
                         if (Time.realtimeSinceStartup - lastFightMoveTime > 0.6f) {
                             lastFightMoveTime = Time.realtimeSinceStartup;
                             Vector3 target2 = _player.moveTo(target, cAction);
                             if (target2.x == 0 && target2.y == 0 && target2.z == 0 && GlobalVar.hooking) {
                                 switchTarget();
                             }
                         }
                     }
                 }
             }
         }
     }
     
     /// <summary>
     /// Only takes effect while the player is jumping, standing or walking. It clears the queued
     /// skill and the attack action state.
     /// </summary>
     public void cancelFight() {
         if (_player.curAction == AnConst.JUMP || _player.curAction == AnConst.STAND || _player.curAction == AnConst.WALK) {
             _player.forceUpdate();
             _nextSkill = 0;
             _player.ac.disableActionState(ActionState.ATTACK);
         }
     }
     
     public void forceClearNextSkill() {
         _nextSkill = 0;
     }
	
	/// <summary>
	/// Replays a queued skill as a manual, out-of-range-chasing cast without the selection tip. The
	/// queued skill is dropped instead if the current target is a user and either side is in a safe
	/// area. _nextSkill is cleared in both cases.
	/// </summary>
	public void endAction() {
		_player.forceUpdate();
		if(_nextSkill != 0){
			ThingPlayer queuedTarget = ThingUtil.instance.getThingById(ThingUtil.instance.findTarget(false));
			if (queuedTarget != null && queuedTarget.data.kind == AnKind.USER
				&& (Scene3DControl.getInstance().isInSafeArea(_player.currentPoint) || Scene3DControl.getInstance().isInSafeArea(queuedTarget.currentPoint))) {
				_nextSkill = 0;
				return;
			}
			_useSkill(_nextSkill, 0, false, true, false);
			_nextSkill = 0;
		}
	}

    private void actSkill(SkillListVO skillData, Vector3 startPoint, ThingPlayer target, bool isAuto, bool isRush = false) {
        Transform t = GameObject.Find("uiContainer").transform;
        AttackVO attackVO = new AttackVO();
        attackVO.targets = new List<long>();
        attackVO.attacker = _player.data.roleId;
        attackVO.target = target != null ? target.data.roleId : 0;
        attackVO.skillData = skillData;
        
        float direction = 0;
        // With no target, or with the player as target, the player's own facing is used; otherwise
        // the angle from startPoint to the target is used. It is converted from degrees to radians
        // for the AttackVO.
        if (target == null || target.data.roleId == _player.data.roleId) {
            direction = _player.direction;
        } else {
            direction = MathUtil.getDirectionByXY(startPoint.x, startPoint.z, target.currentPoint.x, target.currentPoint.z);
        }
        attackVO.angle = (direction * Mathf.PI) / 180;
        
        if (skillData.data.skill_type == SkillListVOData.TYPE_JUMP) {
            _jumpCount++;
            attackVO.targetPoint = _player.getJumpTargetPoint(skillData.data.attackDis);
        } else {
            // The wind skill turns the player and aims attackDis ahead in the x-z plane. For
            // example, a direction of 90 with attackDis 300 gives an offset of about (0, 300).
            if (skillData.data.aoeType == SkillListVOData.TYPE_WIND) {
                // 风卷地板
                _player.direction = direction;
                double angle = _player.direction * Math.PI / 180.0;
                float x = (float)(skillData.data.attackDis * Math.Cos(angle)); //确定Cos是X正方向长度
                float y = (float)(skillData.data.attackDis * Math.Sin(angle)); //确定Sin是Y正方向
                attackVO.targetPoint = new Vector3(x + startPoint.x, startPoint.y, y + startPoint.z);
                
            } else if (skillData.data.aoeType == SkillListVOData.TYPE_AOE) {
                attackVO.targetPoint = startPoint;
                
            } else {
                if (target != null) {
                    Vector3 newPoint = target.currentShowPoint * 100;
                    attackVO.targetPoint = newPoint;
                } else {
                    attackVO.targetPoint = startPoint;
                }
            }
        }
        
        // With object_from_server 0, the client picks the victims. AOE is centred on startPoint.
        // Single is centred on the target, so it can still hit up to object_num. The cone uses a
        // 45-degree half angle, which makes a 90-degree fan. The line is 100 ahead and 250 to each
        // side. Any other type hits only the target.
        if (skillData.data.object_from_server == 0) {
            // 需要事后计算出当时目标
            if (skillData.data.aoeType == SkillListVOData.TYPE_AOE) {
                attackVO.targets = getAttacksByRange(startPoint, skillData.data.radius + _player.data.volume, skillData.data.object_num, isAuto, _attackTypes);
            } else if (skillData.data.aoeType == SkillListVOData.TYPE_SINGLE) { // 单体攻击
                if (target != null) {
                    attackVO.targets = getAttacksByRange(target.currentPoint, skillData.data.radius + _player.data.volume, skillData.data.object_num, isAuto, _attackTypes);
                } else {
                    attackVO.targets = new List<long>();
                }
            } else if (skillData.data.aoeType == SkillListVOData.TYPE_CONE) { // 扇形攻击
                if (target != null) {
                    _player.faceTarget(attackVO.targetPoint, false);
                }
                attackVO.targets = getAttacksByFan(startPoint, _player.direction, skillData.data.radius + _player.data.volume, 45, skillData.data.object_num, isAuto, _attackTypes);
            } else if (skillData.data.aoeType == SkillListVOData.TYPE_LINE) { // 直线攻击
                if (target != null) {
                    _player.faceTarget(attackVO.targetPoint, false);
                }
                attackVO.targets = getAttacksByLine(_player, 100, 500, skillData.data.object_num, isAuto, _attackTypes);
            } else if (target != null) {
                attackVO.targets.Add(target.data.roleId);
            }
        }
           
        // Set before publishing so that the _useSkill throttle counts from this send.
        _lastSendTime = Time.realtimeSinceStartup;
        MsgUtil.callFunc(EventsDefine.PLAYER_ATTACK, attackVO);
        _player.attack(attackVO);
        // Uses Time.time, not realtimeSinceStartup like the rest of this class.
        if(attackVO.skillData.data.skill_type == SkillListVOData.TYPE_COMMON_ATTACK)
            PlayerData.getInstance().skillData.lastSkillTime = Time.time;

        // Cooldown, rage reset and attack timing are skipped when the skill is no longer in
        // skillData.
        SkillListVO vo = PlayerData.getInstance().skillData.getSkillData(attackVO.skillData.skillID);
        if (vo == null) {
            LuaUtil.log("actSkill:SkillListVO");
        } else {
            vo.updateUseTime(Time.realtimeSinceStartup);
            MsgUtil.callFunc(EventsDefine.SKILL_COOLDOWN, attackVO.skillData.skillID);
            if (skillData.data.skill_type == SkillListVOData.TYPE_ANGRY) {
                PlayerData.getInstance().data.angry = 0; // 怒炎技能后角色怒炎置0
                MsgUtil.callFunc(EventsDefine.ANGRY_CHANGE);
            }
            setAttackTime(Time.realtimeSinceStartup, attackVO.skillData.skillID, attackVO.skillData.attack_step);
        }
    }

	/// <summary>
	/// Starts the attack window. lastTime and nextAttackTime both become the action time of the
	/// step. The ATTACK action state is set from can_move and joyRot, the attack timer is started,
	/// and the fight state is turned on.
	/// </summary>
	public void setAttackTime(float value, int skillId, int step) {
		SkillListVO vo = PlayerData.getInstance().skillData.getSkillData(skillId);
		
		_attackTime = value;
		vo.attack_step = step;
		lastTime = vo.data.getActionTime(step);
		nextAttackTime = lastTime;
		
		int move = vo.data.can_move;
		int joyRot = vo.data.joyRot;
		curSkill = skillId;
		// 技能攻击需要禁止状态, 攻击中也可以移动
		_player.ac.setActionState(ActionState.ATTACK,
		                          move == 1,
		                          true,
		                          false,
		                          false,
		                          false,
		                          (move == 1 || joyRot == 1),
		                          (!(joyRot == 1)),
		                          -1);
		timeToStop = (vo.data.time_stop == 1);
		
		// Set after nextAttackTime was copied, so a jump stops counting as fighting after 0.1
		// seconds while the next attack still waits the full action time.
		if (vo.data.skill_type == SkillListVOData.TYPE_JUMP) {
			lastTime = 0.1f;
		}
		
		if (!isRunning) {
			isRunning = true;
			FrameTimerManager.getInstance().add("onAttackTimer", 0.01f, onAttackTimer, -1, null,10);
		}
		
		if (!_player.usData.curState.getState(ActionState.STATE_FIGHT)) {
			_player.usData.curState.setState(ActionState.STATE_FIGHT, true);
			_player.setState(_player.usData.curState);
		}
	}
	

    /// <summary>
    /// Runs roughly every 0.01 seconds. While no OTHER action is running, it fires endAction once
    /// the combo window opens. It then releases the attack state and unregisters itself once
    /// isFighting is false.
    /// </summary>
    private void onAttackTimer(float deltaTime = 0) {
        if (canNextAttack && !_player.ac.isDoingAction(ActionState.OTHER)) {
            endAction();
        }

         if (!isFighting && !_player.ac.isDoingAction(ActionState.OTHER)) {
            _player.ac.disableActionState(ActionState.ATTACK);
            FrameTimerManager.getInstance().removeCallback(onAttackTimer);
            isRunning = false;
            
            if (timeToStop) {
                timeToStop = false;
            }
        }
    }

    public void actJumpCount() {
        _jumpCount++;
    }

    /// <summary>
    /// All four conditions must hold: the jump count is below the maximum, action 2 is allowed,
    /// buffs allow jumping, and kongjuState is not KONGJU_MOVE.
    /// </summary>
    public bool canJump() {
        if(_jumpCount < CommonConfig.getMaxJumpTime()) {
            if (_player.ac.getCanDoAction(2)) {
                if (_player.anData.getBuffCanDo(AnConst.CAN_JUMP)) {
                    if (_player.anData.kongjuState != ParalyticState.KONGJU_MOVE) {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    public void clearJumpCount() {
        _jumpCount = 0;
    }

    /// <summary>
    /// Returns up to maxNum suitable targets of the included kinds within dis plus each target's
    /// volume. Distances are cut to whole units. The comparison uses the ground plane, x and z.
    /// </summary>
    public List<long> getAttacksByRange(Vector3 target, float dis, int maxNum, bool isAuto, List<int> incl) {

        // The order follows getThingIds, and the loop stops as soon as maxNum ids are collected.
        // For example, a distance of 200.7 is cut to 200 and passes a limit of 200.
        List<long> re = new List<long>();
        List<long> list = ThingUtil.instance.getThingIds();
        int totals = list.Count;
        for (int i = 0; i < totals; i++) {
            AnimalPlayer obj = ThingUtil.instance.getThingById(list[i]) as AnimalPlayer;
            if (obj == null || incl.IndexOf(obj.data.kind) == -1) {
                continue;
            }
            
            if (!ThingUtil.instance.isTargetSuit(obj.anData.roleId, isAuto)) {
                continue;
            }
            int tmpDis = (int)MathUtil.getDistanceByTwoPoint(obj.currentPoint.x, obj.currentPoint.z, target.x, target.z);
            if (tmpDis <= dis + obj.data.volume) {
                re.Add(obj.data.roleId);
                if(re.Count >= maxNum){ break;}
            }
        }
        return re;
    }

    /// <summary>
    /// dis is the fan radius and angle is the half angle in degrees; a target's volume extends the
    /// radius.
    /// </summary>
    public List<long> getAttacksByFan(Vector3 curPoint, float dir, int dis, float angle, int maxNum, bool isAuto, List<int> incl) {
        List<long> re = new List<long>();
        List<long> list = ThingUtil.instance.getThingIds();
        int totals = list.Count;
        double curAng = dir * Math.PI / 180.0;
        // The facing direction is stored as an integer vector of length 1000, so the dot product
        // below is divided by 1000 using integer division.
        int point1X = (int)((float)Math.Cos(curAng) * 1000.0f);
        int point1Y = (int)((float)Math.Sin(curAng) * 1000.0f);
        float sep = (float)Math.Cos(angle * Math.PI / 180.0);

        for (int i = 0; i < totals; i++) {
            AnimalPlayer obj = ThingUtil.instance.getThingById(list[i]) as AnimalPlayer;
            if (obj == null || incl.IndexOf(obj.data.kind) == -1) {
                continue;
            }

            if (!ThingUtil.instance.isTargetSuit(obj.anData.roleId, isAuto)) {
                continue;
            }

            int objX = (int)(obj.currentPoint.x - curPoint.x);
			int objY = (int)(obj.currentPoint.z - curPoint.z);
			int galk = dis + obj.data.volume;
			// A target counts only if its truncated offset lies inside the circle of radius dis
			// plus its volume.
			if (objX <= galk && objY < galk) {
				int tempT = objX * objX + objY * objY;
				if (tempT < galk * galk) {
					float len = (float)Math.Sqrt(tempT);
					// Targets within about 2.8 units always hit. Otherwise the cosine of the angle
					// between facing and offset must reach sep. For example, facing 0 with a
					// 45-degree half angle gives sep of about 0.707. An offset of (100, 50) scores
					// 100 / 111.8 = 0.89 and hits; an offset of (50, 100) scores 0.45 and misses.
					if (tempT < 8 || (((objX * point1X) + (objY * point1Y)) / 1000) / len >= sep) {
						re.Add(obj.data.roleId);
						if (re.Count >= maxNum) {
							break;
						}
					}
				}
			}
        }
        return re;
    }

    /// <summary>
    /// Rectangle ahead of the player: forward projection up to width, side distance up to height/2.
    /// Targets behind the player are excluded.
    /// </summary>
    public List<long> getAttacksByLine(ThingPlayer player, int width, int height, int maxNum, bool isAuto, List<int> incl) {
        List<long>  re = new List<long>();
        List<long> list = ThingUtil.instance.getThingIds();
        int totals = list.Count;

        double angle = player.direction * Math.PI / 180.0;
        Vector2 dir = new Vector2((float)Math.Cos(angle), (float)Math.Sin(angle));
        Vector2 temp = new Vector2();
        // Integer division, so a height of 500 gives 250 units on each side.
        float yDis = height / 2;

        for (int i = 0; i < totals; i++) {
            AnimalPlayer obj = ThingUtil.instance.getThingById(list[i]) as AnimalPlayer;
            if (obj == null || incl.IndexOf(obj.data.kind) == -1) {
                continue;
            }
            if (!ThingUtil.instance.isTargetSuit(obj.anData.roleId, isAuto)) {
                continue;
            }
            temp.Set(obj.currentPoint.x - player.currentPoint.x, obj.currentPoint.z - player.currentPoint.z);
            // xMag is the projection onto the facing direction and yMag is the sideways distance.
            // For example, facing 0 with an offset of (80, 200) gives xMag 80, within a width of
            // 100, and yMag 200, within 250, so the target is hit.
            float xMag = (temp.x * dir.x)  + (temp.y * dir.y);
            if (xMag < 0 || xMag > width) {
                continue;
            }
            float yMag = (float)Math.Sqrt(temp.x * temp.x + temp.y * temp.y - xMag * xMag);
            if (yMag <= yDis) {
                re.Add(obj.data.roleId);
                if (re.Count >= maxNum) { break; }
            }
        }

        return re;
    }

}
