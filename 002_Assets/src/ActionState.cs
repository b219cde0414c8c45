/// <summary>
/// Bit set of action states where bit n is flag n, with state 3 stored as 8.
/// </summary>
public class ActionState
{
    public ActionState()
    {
    }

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
