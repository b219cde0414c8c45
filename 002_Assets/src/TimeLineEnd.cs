/// <summary>
/// A timeline step that, after the base action, ends the current act through ActingManager.
/// </summary>
public class TimeLineEnd : TimeLineData
{
    public override void doAction()
    {
        base.doAction();
        ActingManager.getInstance().endAct();
    }
}
