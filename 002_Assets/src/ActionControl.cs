using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One ActionState per action slot; each active slot can veto actions through its CAN_* flags.
/// </summary>
public class ActionControl {
    private List<ActionState> states;
    private AnimalPlayer owner;

    public ActionControl(AnimalPlayer owner) {
        states = new List<ActionState>();
        // Fourteen slots, so act indexes passed to this class must be in the range 0 to 13.
        for (int i = 0; i < 14; i++) {
            ActionState state = new ActionState();
            // Slots start inactive; getCanDoAction ignores a slot until setActionState activates
            // it.
            state.setState((int)AC_ACT.CAN_DO_STATE, false);
            state.setState((int)AC_ACT.CAN_MOVE, true);
            state.setState((int)AC_ACT.CAN_JUM, true);
            state.setState((int)AC_ACT.CAN_FIGHT, true);
            state.setState((int)AC_ACT.CAN_RUSH, true);
            state.setState((int)AC_ACT.CAN_JOY_MOVE, true);

            states.Add(state);
        }

        this.owner = owner;
    }

    public bool isDoingAction(int act) {
        return states[act].getState((int)AC_ACT.CAN_DO_STATE);
    }

    /// <summary>
    /// 能不能 做 can_act 这个动作
    /// </summary>
    /// <param name="can_act"> AC_ACT.CAN_*</param>
    /// <returns></returns>
    public bool getCanDoAction(int can_act) {
        if (this.owner.data.isDead) {
            return false;
        }

        for (int i = 0; i < states.Count; i++) {
            ActionState state = states[i];
            // An endTime of -1 means no expiry; an expired slot stops blocking without being
            // deactivated.
            if ((state.endTime == -1 || state.endTime > Time.time)) {
                if (state.getState((int)AC_ACT.CAN_DO_STATE) && !state.getState(can_act)) {
                    return false;
                }
            }
        }

        return true;
    }

    public void setActionState(int act, bool canMove, bool canFight, bool canRush, bool canJump,  bool canChangeAction, bool canJoyMove, bool noMoveSpeed, float liftTime = -1) {
        // liftTime -1 keeps the state until disableActionState; for example, liftTime 2 at
        // Time.time 10 gives an endTime of 12.
        states[act].endTime = liftTime == -1 ? -1 : Time.time + liftTime;
        states[act].setState((int)AC_ACT.CAN_DO_STATE, true);
        states[act].setState((int)AC_ACT.CAN_MOVE, canMove);
        states[act].setState((int)AC_ACT.CAN_FIGHT, canFight);
        states[act].setState((int)AC_ACT.CAN_RUSH, canRush);
        states[act].setState((int)AC_ACT.CAN_JUM, canJump);
        states[act].setState((int)AC_ACT.CAN_CHANGE_ACTION, canChangeAction);
        states[act].setState((int)AC_ACT.CAN_JOY_MOVE, canJoyMove);
        states[act].setState((int)AC_ACT.NO_MOVE_SPPED, noMoveSpeed);
    }

    public void disableActionState(int act) {
        this.states[act].setState((int)AC_ACT.CAN_DO_STATE, false);
    }
}
