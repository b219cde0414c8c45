using System.Collections.Generic;

/// <summary>
/// What the SDK reports about the device and its network (SDKMessageHandle fills it from the SDK's
/// messages); without an SDK the defaults stand: a Wi-Fi network on IPv4.
/// </summary>
public class SDKInfo
{
	public static string MACAddress = "";
	public static string PhoneModel = "";
	public static string SystemVersion = "";
	/// <summary>
	/// The network type the SDK reports ("wifi", a mobile type, or "null" when the network is lost).
	/// </summary>
	public static string NetState = "wifi";
	/// <summary>
	/// False on an IPv6-only network; Connection then maps IPv4 addresses into IPv6.
	/// </summary>
	public static bool isIPv4 = true;

	public static bool isWifi()
	{
		return NetState == "wifi";
	}

	/// <summary>
	/// Reads the phone info message, "mac=..&amp;model=..&amp;version=..&amp;ipv6=1" (keys that are
	/// missing leave the value as it is).
	/// </summary>
	public static void SetPhoneInfo(string info)
	{
		Dictionary<string, string> dic = LanUtil.decodeSdkString(info);
		if (dic.ContainsKey("mac")) MACAddress = dic["mac"];
		if (dic.ContainsKey("model")) PhoneModel = dic["model"];
		if (dic.ContainsKey("version")) SystemVersion = dic["version"];
		if (dic.ContainsKey("ipv6")) isIPv4 = dic["ipv6"] != "1";
	}
}
