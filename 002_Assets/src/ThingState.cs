/// <summary>
/// Bits of the local player's scene state (MpData.curState) that UserPlayer keeps beside the
/// fight (0), transform (3) and riding (4) bits.
/// </summary>
public class ThingState
{
    public const int STATE_JUMPING = 1;
    public const int STATE_FLYING = 5;
    public const int STATE_SWIMING = 6;
}
