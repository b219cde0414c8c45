/// <summary>
/// A timeline step that calls addHangerEffect on the target animal with the configured effectType
/// and a null effect. It does nothing when the animal is missing.
/// </summary>
public class TimeLineRemoveEffect : TimeLineData
{
    private int effectType;
    public override void decodeConfig(string configStr, int index)
    {
        base.decodeConfig(configStr, index);
        effectType = LuaConfigUtil.getConfigInt(configStr, "timeList", index, "effectType");
    }
    public override void doAction()
    {
        base.doAction();
        AnimalPlayer ap = getAnimalPlayer(targetId);
        if (ap == null) return;
        ap.addHangerEffect(effectType, null);
    }
}
