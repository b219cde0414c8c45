/// <summary>
/// Pairs an int dis value with a long object id.
/// </summary>
public struct DisSortStruct{
	public int dis;
	public long objId;
}
