/**
 * 用户玩家.
 */

using UnityEngine;
using Proto;

public class UserPlayer : MountPlayer {
	/// <summary>
	/// While true, jump, fight, flight and swim changes are still recorded in usData.curState, but
	/// setState is not called, and PlayDeadEffect also skips it.
	/// </summary>
	public bool jumpingToMap = false;

    public UserPlayer(GameObject p = null) : base(p) {
    }

    public override ThingData data {
        get { 
            return base.data;
        }
        set {
            base.data = value;
        }
    }

    protected override void PlayDeadEffect(bool showRelive = true) {
        base.PlayDeadEffect(showRelive);
		
        if(!this.jumpingToMap){
	        setState(usData.curState, true);
		}
    }

    /// <summary>
    /// Rebuilds weapons, mount, worn items and name, in that order. fightUpdate calls it when a
    /// dead player receives an HP update with tips1 set.
    /// </summary>
    public virtual void revive() {
        this.initWeapons();
        this.initMount();
        this.showAllPutOn();
        this.refreshName();
    }

    //飞行骑乘或演出时面向摄像机
    public override void frameScript(float deltaTime = 0) {
        base.frameScript(deltaTime);
        if (getRideState() == AnimalPlayer.RIDE_STATE_FLY || GlobalVar.isActing) {
            faceToCam();
        }
    }

    /// <summary>
    /// The state methods below rely on data being a UsData.
    /// </summary>
    public UsData usData
    {
        get
        {
            return base.data as UsData;
        }
    }

    bool bStandStateByFaQiAction = false;
    //颁奖台采用法器站立状态
    public void setFaQiActionStandState() {
        // The flag is set before the checks, so if the FAQI item is not yet worn,
        // checkLoadBodyComplete applies the stand state again after the body loads. dispose clears
        // the flag.
        this.bStandStateByFaQiAction = true;
        if (!this.putOnDic.ContainsKey(MpData.FAQI)) {
            return;
        }
        Wing wing = this.putOnDic[MpData.FAQI];
        if (wing != null && wing.gameObject != null) {
            Animator wingAnimator = wing.gameObject.GetComponent<Animator>();
            if (wingAnimator != null) {
                wingAnimator.applyRootMotion = false;
                wingAnimator.SetInteger("action", 1);
            }
        }
    }

    protected override void checkLoadBodyComplete() {
        base.checkLoadBodyComplete();
        if (this.bStandStateByFaQiAction) {
            this.setFaQiActionStandState();
        }
    }

    protected override void updateFightState(int value) {
        base.updateFightState(value);
        usData.curState.setState(ActionState.STATE_FIGHT,value!=0);
		
		if(!this.jumpingToMap){
	        setState(usData.curState, false);
		}
    }

    public override void OnCompleteJumping() {
        base.OnCompleteJumping();
        usData.curState.setState(ThingState.STATE_JUMPING, false);
		
		if(!this.jumpingToMap){
	        setState(usData.curState, false);
		}
    }

	/*
	 * jumpEndAction参考 SimpleJump类中，
	 * 当前默认0，没有具体配置，传 1的时候是落地立即站立，传0的时候会自动滑动，有惯性
	 */
    public override void jumpTo(Vector3 jumpPoint, float jumpSpeed = 600, float jumpAcc = 700, int action = -1, bool stillJump = false, bool fromJumpPoint = false, bool toLand = true, int jumpEndAct = 0) {
        // The jumping flag is set before base.jumpTo; OnCompleteJumping or
        // cancelJumpAndRushActions clears it.
        usData.curState.setState(ThingState.STATE_JUMPING, true);
		if(!this.jumpingToMap){
	        setState(usData.curState, false);
		}
        base.jumpTo(jumpPoint, jumpSpeed, jumpAcc, action, stillJump, fromJumpPoint, toLand, jumpEndAct);
    }

    /*
     * 飞行坐骑高度抖动
     */
    protected override void setFlyMountState(bool value) {
        usData.curState.setState(ThingState.STATE_FLYING, value);
		if(!this.jumpingToMap){
	        setState(usData.curState, false);
		}
    }


    protected override void setSwimState(bool value) {
        bool isRun = ac.isDoingAction(AnConst.STATE_MOVE);
        // Swimming is flagged only while moving, so entering water while standing still leaves it
        // off.
        usData.curState.setState(ThingState.STATE_SWIMING, value ? isRun : false);
		if(!this.jumpingToMap){
	        setState(usData.curState, false);
		}
    }

    public bool canJump() {
        if (usData.clothVo != null && usData.clothVo.noJump) {
            return false;
        }

        return true;
    }

    public bool canAngry() {
        if (usData.clothVo != null && usData.clothVo.noAngry) {
            return false;
        }

        return true;
    }

    protected override void setPlanePos(float offsetH) {
		// Only when riding flat on a loaded mount: the avatar is shifted down and the mount up by
		// the same offset.
		if (this.getRideState() == RIDE_STATE_FLAT && this.mount != null && this.mount.isLoaded) {
			this.avatar.gameObject.transform.localPosition = new Vector3(0, -offsetH, 0);
			this.mount.gameObject.transform.localPosition = new Vector3(0, offsetH, 0);
		}
    }

    //采集状态
    public void startCollectState() {
        ac.setActionState(AnConst.STATE_COLLECT);
        forceUpdate(AnConst.COLLECT);
    }


    public override void cancelJumpAndRushActions() {
        
        bool jumping = false;
        // Read before the base cancel runs, so the check reflects the move state as it was before
        // cancelling; only then is the jumping flag cleared.
        if (ac.isDoingAction(AnConst.STATE_MOVE)) {
            jumping = true;
        }

        base.cancelJumpAndRushActions();

        if (jumping) {
            usData.curState.setState(ThingState.STATE_JUMPING, false);
			if(!this.jumpingToMap){
		        setState(usData.curState, false);
			}
        }
        
    }

    public void cancelCollectState() {
        ac.disableActionState(AnConst.STATE_COLLECT);
        // Goes back to STAND only if the collect animation is still the current action.
        if (curAction == AnConst.COLLECT) {
			forceUpdate(AnConst.STAND);
        }
    }
    public override void dispose() {
        base.dispose();
        bStandStateByFaQiAction = false;
    }
	
	public override void fightUpdate(ProtoFightInfo info) {
        if (info.type == FightConst.HP) {
            // 原地使用鬼任务死亡后飘回来了
            if (this.anData.hp == 0 && info.tips1 != 0) {
                this.anData.hp = 1;
                this.forceUpdate(ACTION_IDLE);
                this.revive();
            }
		}
		
		base.fightUpdate(info);
	} 
}
