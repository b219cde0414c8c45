/// <summary>
/// Internal value type bundling an effect id, a position, two players, a time and integer flags.
/// </summary>
struct DelayEffect{
	
	public string eid ;
	public float posX;
	public float posY;
	public float posZ;
	public ThingPlayer player;
	public ThingPlayer target;
	public float time;
	public int posType;
	
	public int mirror_y;
}
