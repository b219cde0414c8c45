/*
 * Wraps the Animator on the role object together with optional mount, wing and weapon animators,
 * and drives all of them through the integer parameter "action". SetAction turns a logical action
 * into a role state number based on the player's ride state. It pushes the raw action only to the
 * mount and wing, and only for actions 0 and 1. SetActionState then applies the state to the role
 * and to weapon slots 0 and 1. The last values sent to the role, mount and wing are cached, so a
 * repeated unforced request with the same value does nothing.
 */
using Proto;
using System.Collections.Generic;
using UnityEngine;

public class AnimatorControl
{
    public AnimatorControl(GameObject obj, ThingPlayer p)
    {
        this.playerAnimator = this.GetAnimator(obj);
        this._p = p;
    }

    /// <summary>
    /// Returns true when there is no animator, so a missing model counts as finished. Otherwise it
    /// checks whether layer 0's normalized time has reached 1. On a looping state that value keeps
    /// growing past 1, so the check stays true after the first loop.
    /// </summary>
    public bool iaActionEnd()
    {
        if (this.playerAnimator == null)
        {
            return true;
        }
        return (this.playerAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1f);
    }

    public float getMainAnimatorPlayRate()
    {
        if (this.playerAnimator == null)
        {
            return 0f;
        }
        return this.playerAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime;
    }

    /// <summary>
    /// Requires playerAnimator to be set, because this getter has no null check.
    /// </summary>
    public AnimatorStateInfo getPlayerAnimState()
    {
        return this.playerAnimator.GetCurrentAnimatorStateInfo(0);
    }

    /// <summary>
    /// Returns null for a missing object or a missing Animator. Turning off root motion keeps the
    /// animation clips from moving the object's transform.
    /// </summary>
    private Animator GetAnimator(GameObject obj)
    {
        if (obj == null)
        {
            return null;
        }
        Animator component = obj.GetComponent<Animator>();
        if (component == null)
        {
            return null;
        }
        component.applyRootMotion = false;
        return component;
    }

    /// <summary>
    /// Puts the mount offset back to its default of 20000 and drops the mount animator. mountAction
    /// keeps its last value.
    /// </summary>
    public void removeMount()
    {
        this._mountActOffset = 20000;
        this.mountAnimator = null;
    }

    public void removeWeapon(int index)
    {
        this.weaponAnimators.Remove(index);
    }

    public void removeWing()
    {
        this.wingAnimator = null;
    }

    /// <summary>
    /// Worked results: ride state 0, action 1 with fight act gives 4001. Ride state 1, action 1
    /// gives 0. Ride state 2 with a loaded mount, offset 20000, action 0 and fight act gives 24000.
    /// Ride state 2 without a loaded mount leaves the action unchanged. Ride state 3, action 5
    /// gives 30005.
    /// </summary>
    public void SetAction(int action, bool isForce = false, bool resetAct = false, int actNameHash = -1, float actTime = 0f)
    {
        // Stored so that SetMount and SetWing can replay the current action after an animator
        // changes.
        this._curAction = action;
        int actionState = action;
        int rideState = this._p.getRideState();
        if (rideState == 0)
        {
            actionState = action;
            if ((actionState == 1) || (actionState == 0))
            {
                if ((this._p.data is AnData) && (this._p.data as AnData).isFightAct)
                {
                    actionState += 4000;
                }
            }
        }
        else if (rideState == 1)
        {
            if (action == 1)
            {
                actionState = 0;
            }
            else
            {
                actionState = action;
            }
        }
        else if (rideState == 2)
        {
            if (this._p.isMountLoaded())
            {
                actionState = action + this._mountActOffset;
                if ((action == 1) || (action == 0))
                {
                    if ((this._p.data as AnData).isFightAct)
                    {
                        actionState += 4000;
                    }
                }
            }
        }
        else if (rideState == 3)
        {
            actionState = action + 30000;
        }
        int num3 = action;
        // The mount gets the raw action, not the offset state. It is skipped in ride state 1 and
        // skipped when the value is unchanged, unless forced.
        if ((((num3 == 1) || (num3 == 0)) && (this.mountAnimator != null)) && (rideState != 1))
        {
            if ((this.mountAction != action) || isForce)
            {
                this.mountAction = action;
                this.mountAnimator.SetInteger("action", action);
            }
        }
        if ((num3 == 1) || (num3 == 0))
        {
            if ((this.wingAnimator != null) && ((this.wingAction != action) || isForce))
            {
                this.wingAction = action;
                this.wingAnimator.SetInteger("action", action);
            }
        }
        // When the state is unchanged and isForce is false, resetAct and actNameHash are ignored
        // as well, because SetActionState is never reached.
        if ((this.roleAction != actionState) || isForce)
        {
            this.roleAction = actionState;
            this.SetActionState(actionState, resetAct, actNameHash, actTime);
        }
    }

    /// <summary>
    /// A state below 10000 restarts "wait" on reset, and anything higher restarts "walk". For
    /// example, 4001 plays "wait" and 24000 plays "walk".
    /// </summary>
    private void SetActionState(int actionState, bool resetAct = false, int actNameHash = -1, float actTime = 0f)
    {
        if (this.playerAnimator != null)
        {
            this.playerAnimator.SetInteger("action", actionState);
            if (actNameHash != -1)
            {
                this.playerAnimator.Play(actNameHash, 0, actTime);
            }
            if (this.weaponAnimators != null)
            {
                // Only slots 0 and 1 are updated. An animator stored by SetWeapon under any other
                // index never receives the action.
                for (int i = 0; i < 2; i++)
                {
                    if (this.weaponAnimators.ContainsKey(i) && (this.weaponAnimators[i] != null))
                    {
                        this.weaponAnimators[i].SetInteger("action", actionState);
                    }
                }
            }
            if (resetAct)
            {
                if (actionState < 0x2710)
                {
                    this.playerAnimator.Play("wait", 0, 0f);
                }
                else
                {
                    this.playerAnimator.Play("walk", 0, 0f);
                }
            }
        }
    }

    public void setMountActOffset(int val)
    {
        this._mountActOffset = val;
    }

    public int getMainAnimatorPlayPath()
    {
        if (this.playerAnimator == null)
        {
            return 0;
        }
        return this.playerAnimator.GetCurrentAnimatorStateInfo(0).fullPathHash;
    }

    /// <summary>
    /// Writes the animator directly, so roleAction is not updated and a later SetAction compares
    /// against the older cached value.
    /// </summary>
    public void setPlayerAct(int actNum, string actName)
    {
        this.playerAnimator.SetInteger("action", actNum);
        this.playerAnimator.Play(actName, 0, 0f);
    }

    /// <summary>
    /// Replays the current action without forcing it. The role animator changes only if the
    /// recomputed state differs, for example when the mount offset now applies.
    /// </summary>
    public void SetMount(GameObject mount)
    {
        this.mountAnimator = this.GetAnimator(mount);
        this.SetAction(this._curAction, false, false, -1, 0f);
    }

    public void SetPlayer(GameObject player)
    {
        this.playerAnimator = this.GetAnimator(player);
    }

    /// <summary>
    /// A null animator is stored as-is. SetActionState skips null entries.
    /// </summary>
    public void SetWeapon(int index, GameObject go)
    {
        this.weaponAnimators[index] = this.GetAnimator(go);
    }

    public void SetWing(GameObject wing)
    {
        this.wingAnimator = this.GetAnimator(wing);
        this.SetAction(this._curAction, false, false, -1, 0f);
    }

    /// <summary>
    /// Freezes the role on a given state and time by setting speed to 0. Nothing in this class sets
    /// the speed back.
    /// </summary>
    public void stopAt(int hashName, float ntime)
    {
        this.playerAnimator.SetInteger("action", 1);
        this.playerAnimator.Play(hashName, 0, ntime);
        this.playerAnimator.speed = 0f;
    }

    private int _curAction;
    /// <summary>
    /// Added to mounted actions in ride state 2. setMountActOffset changes it and removeMount
    /// restores it.
    /// </summary>
    private int _mountActOffset = 20000;
    private ThingPlayer _p;
    private int mountAction = -1;
    private Animator mountAnimator;
    private Animator playerAnimator;
    private int roleAction = -1;
    private int wingAction = -1;
    private Animator wingAnimator;
    /// <summary>
    /// Keyed by weapon slot index.
    /// </summary>
    private Dictionary<int, Animator> weaponAnimators = new Dictionary<int, Animator>();
}
