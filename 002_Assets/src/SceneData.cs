/// <summary>
/// Storage behind SDKPlatform.CUR_PLATFORM / IsPackageAll / ChannelID and
/// UrlManager.serverRootPath. CUR_PLATFORM stays 0 (SDKPlatformType.NONE) when sdkConfig names no
/// SDK.
/// </summary>
public class SceneData
{
	public static int CUR_PLATFORM = 0;
	public static bool isPackageAll = false;
	public static string _channelID = "";
	/// <summary>
	/// Path on the CDN between the host and "/hmlResources".
	/// </summary>
	public static string serverRootPath = "";
}
