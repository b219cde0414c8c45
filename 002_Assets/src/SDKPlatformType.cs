/// <summary>
/// Marked as flags, yet D37 equals yijie combined with D9377, so values are not distinct bits.
/// </summary>
[System.Flags]
public enum SDKPlatformType
{
	/**移截平台与迅雷平台ID和服务器对应*/
	yijie = 1,
	D9377 = 2,
	D37 = 3,

	ios_37ios = 1000,

	/// <summary>
	/// No SDK: sdkConfig names "nosdk" and CUR_PLATFORM keeps its default 0.
	/// </summary>
	NONE = 0,
	nosdk = NONE,
}
