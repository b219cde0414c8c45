/*
 * Starts the local role's jump when the role walks into this jump point's circular area, listening
 * for the CheckJump message from construction until dispose. Each event skips mid points, a role
 * already in a JumpArriveAction and a role whose action state forbids jumping. It then compares
 * the area test with remembered state. The first check only records whether the role began inside;
 * such a role must leave once before entering again can jump. doJump chains arrive actions from
 * the mid points to the target and hands the chain to roleJumpTo.
 */
using System;
using UnityEngine;

public class JumpPlayer : ThingPlayer {
	private const int TRIGGER_RANGE = 10000;
	private bool firstCheck = true;
	private bool bornInArea = false;
	/// <summary>
	/// Real time of the last escort warning, so the alert appears at most once every 3 seconds.
	/// </summary>
	private float lastTipTime = 0.0f;

	public JumpPlayer(GameObject p = null) : base(p) {
		MsgUtil.addEventListener("CheckJump", new MsgUtil.funcDelegate(this.onCheckRolePlayerPos));
	}

	private void onCheckRolePlayerPos(object evt) {
		if ((this.data as JumpData).isMidPoint) return;

		RolePlayer thePlayer = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if (thePlayer == null) return;
		if (thePlayer.actionVo != null &&
			(thePlayer.actionVo is JumpArriveAction)) {
			return;
		}
		
		if (!thePlayer.ac.getCanDoAction(AnConst.CAN_JUMP)) {
			return;
		}

		bool inArea = this.isInJumpArea();
		if (this.firstCheck) {
			this.firstCheck = false;
			this.bornInArea = inArea;
		} else {
			if (this.bornInArea) {
				if (!inArea) {
					this.bornInArea = false;
				}
			} else {
				if (inArea) this.doJump();
			}
		}
	}

	private bool isInJumpArea() {
		RolePlayer thePlayer = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if (thePlayer.curAction != AnimalPlayer.ACTION_IDLE &&
			thePlayer.curAction != AnimalPlayer.ACTION_WALK) {
			return false;
		}

		// Only the horizontal x/z offset counts; y is held at zero. Squared distance is compared
		// with radius squared, e.g. offsets 3 and 4 with radius 5 give 25 <= 25, so the role is
		// inside.
		float x = this.data.px - PlayerData.getInstance().data.px;
		float y = 0;
		float z = this.data.pz - PlayerData.getInstance().data.pz;

		float dis = x*x+y*y+z*z;
		float val = (this.data as JumpData).radius * (this.data as JumpData).radius;
	    return dis <= val;
	}

	private void doJump() {
		RolePlayer thePlayer = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		// A role on an escort is not moved; it only gets the throttled alert.
		if (thePlayer.usData.escort_id != 0) {
			if (Time.realtimeSinceStartup - this.lastTipTime > 3) {
				this.lastTipTime = Time.realtimeSinceStartup;
				OperateAlert.show(LanUtil.getValue(110638));
			}
			return;
		}
		
		int jumpSpeed = CommonConfig.getMapJumpSpeed();
		int jumpAcc = CommonConfig.getMapJumpAcc();
		JumpData curData = this.data as JumpData;
		JumpPointDoneAction done = new JumpPointDoneAction();
		ArriveActionVo lastVo = done;
		Vector3 visualPoint = new Vector3(curData.targetX, curData.targetY, curData.targetZ);
		ArriveActionVo lastPoint = done;
		if (curData.midPoints.Count > 0) {
			lastPoint = new JumpArriveAction(new Vector3(curData.targetX, curData.targetY, curData.targetZ), curData.midPoints.Count, done, true, false);
		}
		// Built from last to first so each action links to the next. With mid points M0 and M1 and
		// target T, T's action follows M1, and M1's action becomes lastPoint. M0 is not wrapped
		// but becomes visualPoint, the first jump target. With no mid points, the role jumps
		// straight to T and then runs done.
		for (int i = curData.midPoints.Count - 1; i >= 0; i--) {
			JumpArriveAction usePoint = new JumpArriveAction(curData.midPoints[i], i, lastPoint, true, true);
			if (i == 0) visualPoint = curData.midPoints[i]; else lastPoint = usePoint;
		}

		thePlayer.roleJumpTo(visualPoint,0,-1,lastPoint,true,jumpSpeed,jumpAcc,true);
	}

	public override void dispose() {
		base.dispose();
		MsgUtil.removeEventListener("CheckJump", new MsgUtil.funcDelegate(this.onCheckRolePlayerPos));
	}
	
	public override bool checkIsShield() {
		if (this.data == null) {
			return true;
		}
		if (!(this.data as JumpData).showBody) {
			return true;
		}
		return false;
	}
}
