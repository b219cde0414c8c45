/// <summary>
/// Bit set of action states where bit n is flag n, with state 3 stored as 8.
/// </summary>
public class ActionState
{
    public ActionState()
    {
    }

    /// <summary>
    /// Action slots of ActionControl (AnConst.STATE_*): the player's skill, the jump that keeps a
    /// skill's timer running, and the lock on the player's own control.
    /// </summary>
    public const int ATTACK = AnConst.STATE_FIGHT;
    public const int OTHER = AnConst.STATE_JUMP;
    public const int IS_CTRL_LOCK = AnConst.STATE_KONGJU;

    /// <summary>
    /// Bits of MpData.curState (bit 0 fight, bit 3 transformed, bit 4 riding); getRideState
    /// returns STATE_BIANXING and STATE_MOUNT as ride states.
    /// </summary>
    public const int STATE_FIGHT = 0;
    public const int STATE_BIANXING = 3;
    public const int STATE_MOUNT = FightConst.RIDE_STATE_MOUNT;

    public int value;
    public float endTime = -1;

    public bool getState(int state)
    {
        // State must be in 0 to 30; 31 sets the sign bit, making the > 0 test false.
        int val = 1 << state;
        return (value & val) > 0;
    }

    public void setState(int state, bool svalue)
    {
        bool temp = getState(state);
        // Adding or subtracting is correct only because the bit is checked first, so value never
        // double-counts a flag.
        if (temp != svalue)
        {
            int val = 1 << state;
            if (svalue)
            {
                value += val;
            }
            else
            {
                value -= val;
            }
        }
    }

    public void reset()
    {
        value = 0;
    }
}
