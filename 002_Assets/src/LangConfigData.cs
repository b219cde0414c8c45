/*
 * Decodes a language table from a ByteArray into an int-keyed string dictionary; encodeFromJson
 * returns null.
 */
using System.Collections.Generic;
using UnityEngine;

public class LangConfigData : IConfigDataBase
{

	private Dictionary<int, string> _lanDic;

	public byte[] encodeFromJson(object obj)
	{
		return null;
	}

	public void decodeFromByteArray(ByteArray by)
	{
		_lanDic = new Dictionary<int, string>();
		// A leading name string is read and discarded before the int32 entry count.
		string name = by.readString();
		int i, numLine = by.readInt32();
		for (i = 0; i < numLine; i++)
		{
			int key = by.readInt32();
			string val = by.readString();
			// The two-character sequence backslash-n becomes a real newline.
			val = val.Replace("\\n", "\n");
			// A duplicate key is logged and the later value wins.
			if (_lanDic.ContainsKey(key))
			{
				Debug.LogError("same lang:" + key);
				_lanDic[key] = val;
			}
			else
			{
				_lanDic.Add(key, val);
			}
		}
	}

	public Dictionary<int, string> lanDic
	{
		get { return _lanDic; }
	}
}
