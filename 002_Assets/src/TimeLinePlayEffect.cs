/// <summary>
/// A timeline step that plays a configured named effect on the target animal through EffectManager,
/// passing that animal twice. It does nothing when the animal is not found.
/// </summary>
public class TimeLinePlayEffect : TimeLineData
{
    private string effectName;
    public override void decodeConfig(string configStr, int index)
    {
        base.decodeConfig(configStr, index);
        effectName = LuaConfigUtil.getConfigString(configStr, "timeList", index, "effectName");
    }

    public override void doAction()
    {
        base.doAction();
        AnimalPlayer ap = getAnimalPlayer(targetId);
        if (ap == null) return;
        EffectManager.getInstance().playActionEffect(ap, effectName, 0f, -1f, 0f, ap);
    }
}
