/// <summary>
/// A timeline step that removes the camera effect keyed by targetId, cast to int.
/// </summary>
public class TimeLineRemoveCamEffect : TimeLineData
{
    public override void doAction()
    {
        base.doAction();
        ThingUtil.instance.removeCamEffect((int)targetId);
    }
}
