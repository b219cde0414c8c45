/// <summary>
/// Pairs an integer type with a url string named rsUrl.
/// </summary>
public struct UrlStruct{
	public int type;
	public string rsUrl;
}
