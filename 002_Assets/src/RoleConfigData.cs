/*
 * Decodes a list of strings from a ByteArray after skipping a leading string; encodeFromJson
 * returns null.
 */
using System.Collections.Generic;
using UnityEngine;

public class RoleConfigData : IConfigDataBase
{
	private List<string> _list;

	public byte[] encodeFromJson(object obj)
	{
		return null;
	}

	public void decodeFromByteArray(ByteArray by)
	{
		_list = new List<string>();
		// Discarded header string, followed by an int32 count and that many strings kept in stream
		// order.
		string dataString = by.readString();
		int i, numLine = by.readInt32();
		for (i = 0; i < numLine; i++)
		{
			string val = by.readString();
			_list.Add(val);
		}
	}

	public List<string> list
	{
		get
		{
			return _list;
		}
	}
}
