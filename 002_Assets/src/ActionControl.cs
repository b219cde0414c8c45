/*
 * Tracks, per action slot, whether an action is running and which other kinds of action it allows,
 * so callers can ask whether a move, jump, fight or rush is currently permitted. setActionState
 * marks a slot active with its permission flags and an optional lifetime, and disableActionState
 * clears that active flag. getCanDoAction scans every slot that is still active and unexpired for
 * one that forbids the requested action.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActionControl {
    /// <summary>
    /// Action slots (AnConst.STATE_*) that AnimalPlayer drives.
    /// </summary>
    public const int MOVE_ACTION = AnConst.STATE_MOVE;
    public const int JUMP_ACTION = AnConst.STATE_JUMP;
    public const int RUSH_ACTION = AnConst.STATE_RUSH;
    public const int FLY_ACTION = AnConst.STATE_FLOATING;
    public const int SELF_WAIT_FIGHT_ACTION = AnConst.STATE_FIGHT;
    public const int JUMP_ON_OBJECT_ACTION = AnConst.STATE_FOLLOW;

    /// <summary>
    /// Holds one state per slot, indexed by the action constants; any act passed in must be below
    /// the 14 created in the constructor or the list indexer throws.
    /// </summary>
    private List<ActionState> states;
    private AnimalPlayer owner;

    public ActionControl(AnimalPlayer owner) {
        states = new List<ActionState>();
        // Each slot starts inactive with every permission granted, so an unset slot does not block
        // anything.
        for (int i = 0; i < 14; i++) {
            ActionState state = new ActionState();
            state.setState(AnConst.CUR, false);
            state.setState(AnConst.CAN_MOVE, true);
            state.setState(AnConst.CAN_JUMP, true);
            state.setState(AnConst.CAN_FIGHT, true);
            state.setState(AnConst.CAN_RUSH, true);
            state.setState(AnConst.CAN_JOY_MOVE, true);

            states.Add(state);
        }

        this.owner = owner;
    }

    public bool isDoingAction(int act) {
        return states[act].getState(AnConst.CUR);
    }

    /// <summary>
    /// 能不能 做 can_act 这个动作
    /// </summary>
    /// <param name="can_act"> AnConst.CAN_*</param>
    /// <returns></returns>
    public bool getCanDoAction(int can_act) {
        if (this.owner.data.isDead) {
            return false;
        }

        for (int i = 0; i < states.Count; i++) {
            ActionState state = states[i];
            // A slot counts while it has no lifetime (-1) or its lifetime has not run out; expiry
            // does not clear the active flag, the slot is just skipped here. Example: a slot
            // started at time 10 with liftTime 0.5 gets endTime 10.5, so at 10.3 it can block and
            // at 10.6 it cannot.
            if ((state.endTime == -1 || state.endTime > Time.time)) {
                if (state.getState(AnConst.CUR) && !state.getState(can_act)) {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Every permission defaults to false, so calling with only act blocks every other action while
    /// the slot is live; noMoveSpeed is stored under CAN_NORMAL_MOVE_SPEED.
    /// </summary>
    public void setActionState(int act, bool canMove = false, bool canFight = false, bool canRush = false, bool canJump = false,  bool canChangeAction = false, bool canJoyMove = false, bool noMoveSpeed = false, float liftTime = -1) {
        states[act].endTime = liftTime == -1 ? -1 : Time.time + liftTime;
        states[act].setState(AnConst.CUR, true);
        states[act].setState(AnConst.CAN_MOVE, canMove);
        states[act].setState(AnConst.CAN_FIGHT, canFight);
        states[act].setState(AnConst.CAN_RUSH, canRush);
        states[act].setState(AnConst.CAN_JUMP, canJump);
        states[act].setState(AnConst.CAN_ACTION_CHANGE, canChangeAction);
        states[act].setState(AnConst.CAN_JOY_MOVE, canJoyMove);
        states[act].setState(AnConst.CAN_NORMAL_MOVE_SPEED, noMoveSpeed);
    }

    public void disableActionState(int act) {
        // Only the active flag is cleared; the old permissions and end time stay but are ignored
        // until the slot is set again.
        this.states[act].setState(AnConst.CUR, false);
    }
}
