/// <summary>
/// Where UrlManager.isNewestFileInInlay finds the newest copy of a file; 0 is the copy inside the
/// package.
/// </summary>
public enum UrlFromType
{
	LOCAL_ROM = 0,
}
