using System.Collections.Generic;

/// <summary>
/// Texts the client shows before the "lang" config has loaded (update and network prompts).
/// </summary>
public class LangDefine
{
	private static Dictionary<int, string> texts = new Dictionary<int, string>
	{
		{1, "确定"},
		{2, "取消"},
		{3, "有{0}新资源需要下载，当前不是WiFi网络，是否继续下载？"},
		{5, "重新连接"},
		{6, "网络连接已断开，请检查网络后重新连接"},
		{7, "发现新版本，请前往商店更新"},
		{12, "正在下载资源"},
		{14, "资源下载失败，请检查网络后重试"},
	};

	public static string getValue(int id)
	{
		string text;
		if (texts.TryGetValue(id, out text))
		{
			return text;
		}
		return id.ToString();
	}
}
