/*
 * Converts module-to-window tables between a JSON-derived dictionary and a binary stream, and
 * answers which module lists a given window. The stream holds an empty name string, an int32
 * module count, then for each module its name, an int16 window count and that many window strings.
 * decodeFromByteArray must run before getModuleByWin, which scans configs and caches each hit in
 * moduleDic.
 */
using System.Collections.Generic;

public class ModuleReData : IConfigDataBase
{
	private List<ModuleReStruct> configs;

	public byte[] encodeFromJson(object obj)
	{
		WriteByteArray by = new WriteByteArray();
		by.writeString("");
		Dictionary<string, object> dic = obj as Dictionary<string, object>;
		by.writeInt32(dic.Count);
		foreach (KeyValuePair<string, object> kv in dic)
		{
			by.writeString(kv.Key);
			List<object> l = kv.Value.getMiniObject("wins") as List<object>;
			short num = (short)l.Count;
			by.writeInt16(num);
			for (int i = 0; i < num; i++)
			{
				string win = l.getString(i.ToString());
				by.writeString(win);
			}

		}

		return by.getBytes();
	}

	public void decodeFromByteArray(ByteArray by)
	{
		configs = new List<ModuleReStruct>();
		string name = by.readString();
		int num = by.readInt32();
		// Runs num times; i is unused inside, so configs keep stream order.
		for (int i = num; --i > -1;)
		{
			ModuleReStruct s = new ModuleReStruct();
			string id = by.readString();
			short si = (short)by.readInt16();
			s.wins = new List<string>();
			s.moduleName = id;
			for (int j = 0; j < si; j++)
			{
				s.wins.Add(by.readString());
			}
			configs.Add(s);
		}
	}

	/// <summary>
	/// 根据win的名字取得模块的名字
	/// </summary>
	/// <param name="winName"></param>
	public string getModuleByWin(string winName)
	{
		// Only hits are cached, so an unknown window name rescans every config on each call; the
		// first module listing the window wins.
		if (!moduleDic.ContainsKey(winName))
		{
			int i = configs.Count;
			for (i = 0; i < configs.Count; i++)
			{
				if (configs[i].wins.IndexOf(winName) != -1)
				{
					moduleDic[winName] = configs[i].moduleName;
					break;
				}
			}
		}
		if (!moduleDic.ContainsKey(winName))
		{
			return null;
		}
		return moduleDic[winName];
	}
	private Dictionary<string, string> moduleDic = new Dictionary<string, string>();
}
