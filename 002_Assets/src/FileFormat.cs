/// <summary>
/// File types of LoadManager.Load; each picks the LoadParam that decodes the download
/// (LoadRequest.genLoadParam). RES_TYPE_WEB is also the "newest on the server" result of
/// UrlManager.isNewestFileInInlay. Bare numbers in the callers: 2 web, 4 a Lua pack, 13 a config.
/// </summary>
public class FileFormat
{
	public const int RES_TYPE_IMAGE = 1;
	public const int RES_TYPE_WEB = 2;
	public const int RES_TYPE_MODULE = 3;
	public const int RES_TYPE_UILANGUAGE = 4;
	public const int RES_TYPE_FONT = 5;
	public const int RES_TYPE_UNITY3D = 6;
	public const int RES_TYPE_AUDIOS = 7;
	public const int RES_TYPE_BINRAY = 8;
	public const int RES_TYPE_LANGUAGE = 9;
	public const int RES_TYPE_CONFIGASYNC = 10;
	public const int RES_TYPE_MATS = 11;
	public const int RES_TYPE_MOVIES = 12;
	public const int RES_TYPE_CONFIG = 13;
	public const int RES_TYPE_SHADER = 14;
	public const int RES_MAP = 15;
	public const int RES_MAP_BG = 16;
	public const int RES_MPT = 17;
	public const int RES_TEXLIST = 18;
}
