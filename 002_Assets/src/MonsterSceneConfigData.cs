/// <summary>
/// Subclass of BaseSceneConfigData that adds no members.
/// </summary>
public class MonsterSceneConfigData : BaseSceneConfigData
{
	public MonsterSceneConfigData()
	{
	}
}
