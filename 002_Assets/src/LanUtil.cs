using System.Collections.Generic;

/// <summary>
/// Texts of the "lang" config by id, and the string helpers the windows use.
/// </summary>
public class LanUtil
{
	/// <summary>
	/// The text with this id from the "lang" config; an id with no text (or a call before the
	/// config has loaded) gives the id itself.
	/// </summary>
	public static string getValue(int id)
	{
		LangConfigData lang = ConfigManager.getInstance().getConfig("lang") as LangConfigData;
		string text;
		if (lang != null && lang.lanDic != null && lang.lanDic.TryGetValue(id, out text))
		{
			return text;
		}
		return id.ToString();
	}

	public static string getValue(string id)
	{
		return getValue(int.Parse(id));
	}

	/// <summary>
	/// Joins the parts into one string (a null part adds nothing).
	/// </summary>
	public static string StringProfile(params string[] strs)
	{
		return string.Concat(strs);
	}

	/// <summary>
	/// The first part is the text; each {0}, {1} ... in it is replaced by the part after it, e.g.
	/// ("load {0}%", "40") gives "load 40%".
	/// </summary>
	public static string formateStr(params string[] strs)
	{
		string text = strs[0];
		for (int i = 1; i < strs.Length; i++)
		{
			text = text.Replace("{" + (i - 1) + "}", strs[i]);
		}
		return text;
	}

	/// <summary>
	/// Length in display bytes: a character outside ASCII (a Chinese character) counts 2.
	/// </summary>
	public static int getStrLen(string str)
	{
		int len = 0;
		for (int i = 0; i < str.Length; i++)
		{
			len += str[i] > 127 ? 2 : 1;
		}
		return len;
	}

	/// <summary>
	/// Reads an SDK message of "key=value" pairs joined by '&amp;', e.g. "pid=3&amp;gid=7".
	/// </summary>
	public static Dictionary<string, string> decodeSdkString(string str)
	{
		Dictionary<string, string> dic = new Dictionary<string, string>();
		string[] pairs = str.Split('&');
		for (int i = 0; i < pairs.Length; i++)
		{
			int pot = pairs[i].IndexOf('=');
			if (pot > 0)
			{
				dic[pairs[i].Substring(0, pot)] = pairs[i].Substring(pot + 1);
			}
		}
		return dic;
	}
}
