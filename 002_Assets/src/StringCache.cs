using System.Collections.Generic;

/// <summary>
/// Keeps strings that are asked for again and again (message ids per packet, sprite numbers, audio
/// paths), so each is made once.
/// </summary>
public class StringCache
{
	private static StringCache _instance;

	private Dictionary<int, string> numDic = new Dictionary<int, string>();
	private Dictionary<int, Dictionary<string, string>> cacheDic = new Dictionary<int, Dictionary<string, string>>();

	public static StringCache getInstance()
	{
		if (_instance == null)
		{
			_instance = new StringCache();
		}
		return _instance;
	}

	public string getNumStr(int num)
	{
		string str;
		if (!numDic.TryGetValue(num, out str))
		{
			str = num.ToString();
			numDic[num] = str;
		}
		return str;
	}

	/// <summary>
	/// The string kept under key in the table of this type; the first call keeps str.
	/// </summary>
	public string getCacheString(string key, int type, string str)
	{
		Dictionary<string, string> dic;
		if (!cacheDic.TryGetValue(type, out dic))
		{
			dic = new Dictionary<string, string>();
			cacheDic[type] = dic;
		}
		string value;
		if (!dic.TryGetValue(key, out value))
		{
			value = str;
			dic[key] = value;
		}
		return value;
	}
}
