/// <summary>
/// Internal value type holding an effect id, a position, self and target players, and a type.
/// </summary>
struct EffectCollectData{
	
	public ThingPlayer self;
	public string eid ;
	public float posX;
	public float posY;
	public float posZ;
	public ThingPlayer target;
	public int playerType;
	
}
