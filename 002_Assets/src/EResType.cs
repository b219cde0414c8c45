/// <summary>
/// Load type of a map's mpt file; it loads as FileFormat.RES_TYPE_MOVIES, whose loader
/// (MptLoadParam) reads the map data.
/// </summary>
public enum EResType
{
	RIL_ResType_Default = FileFormat.RES_TYPE_MOVIES,
}
