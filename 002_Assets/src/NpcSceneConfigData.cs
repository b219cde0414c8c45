/// <summary>
/// NPC placement entry that MapConfigData fills from a map's npc list.
/// </summary>
public class NpcSceneConfigData : BaseSceneConfigData
{

	public int id;
	public int dir;
	public string name;
	public string desc;
	public int noTurn;

	public NpcSceneConfigData ()
	{
	}
}
