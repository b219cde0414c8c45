/// <summary>
/// Steps of a map load in Scene3DControl: nothing, the scene bundle loading, done.
/// </summary>
public enum LState
{
	None = 0,
	SceneRes = 1,
	Complete = 2,
}
