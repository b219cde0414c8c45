/// <summary>
/// Values of AnData.kongjuState: a fear buff (BuffVo.kongju) moves the player on its own.
/// </summary>
public class ParalyticState
{
    public const int KONGJU_MOVE = 1;
}
