using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reads values out of MiniJSON objects: a key of a Dictionary, or an index (given as text) of a
/// List. A missing key gives null, or 0 for getInt.
/// </summary>
public static class JsonUtil
{
	public static object getMiniObject(this object obj, string key)
	{
		IDictionary<string, object> dic = obj as IDictionary<string, object>;
		if (dic != null)
		{
			object value;
			dic.TryGetValue(key, out value);
			return value;
		}
		IList list = obj as IList;
		if (list != null)
		{
			int index;
			if (int.TryParse(key, out index) && index >= 0 && index < list.Count)
			{
				return list[index];
			}
		}
		return null;
	}

	public static string getString(this object obj, string key)
	{
		object value = getMiniObject(obj, key);
		return value == null ? null : value.ToString();
	}

	/// <summary>
	/// Numbers and numeric text both read; a fraction is rounded.
	/// </summary>
	public static int getInt(this object obj, string key)
	{
		object value = getMiniObject(obj, key);
		return value == null ? 0 : Convert.ToInt32(value);
	}
}
