/*
 * Parses the server-list JSON into zone buttons and per-zone server entries, then picks the server
 * to preselect. readFromJson must run before getDefaultServer, because it fills allServerDic and
 * myServerList, which the choice reads. It also copies user fields such as openId, channel and
 * package into ServerConfig. OneServerData wraps one raw JSON server object and reads and caches
 * each field on first access. Its static tables map ad_status to sign texts and status to icon
 * names. selectServerData is static state that holds the currently chosen server.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ServerListData
{
	private const string KEY_ZONE = "zone";

	private const string KEY_SERVER = "server";

	private const string KEY_USER = "user";

	public static OneServerData selectServerData;

	public static int selectTitleIdx;

	public List<object> allZoneList = new List<object>();

	public Dictionary<string, List<object>> allServerDic = new Dictionary<string, List<object>>();

	public List<object> myServerList = new List<object>();

	public void readFromJson(Dictionary<string, object> json)
	{
		// The zone table maps zone id strings to display names. Every server's zone must be a key
		// here, or the indexer below throws KeyNotFoundException.
		Dictionary<string, object> dictionary = json[KEY_ZONE] as Dictionary<string, object>;
		List<object> list = json[KEY_SERVER] as List<object>;
		for (int i = 0; i < list.Count; i++)
		{
			OneServerData oneServerData = new OneServerData(list[i]);
			oneServerData.zoneName = dictionary[oneServerData.zone.ToString()].ToString();
			string key = oneServerData.zone.ToString();
			if (!this.allServerDic.ContainsKey(key))
			{
				this.allServerDic[key] = new List<object>();
			}
			this.allServerDic[key].Add(oneServerData);
			// Servers where the user already has a role are also added to myServerList, so such a
			// server appears in both its zone list and this list.
			if (oneServerData.roleList != null && oneServerData.roleList.Count > 0)
			{
				this.myServerList.Add(oneServerData);
			}
		}
		// When the user has any role, a pseudo-zone with zone -1 is added. Sorting by zone puts it
		// before every zone id above -1.
		if (this.myServerList.Count > 0)
		{
			ServerButtinListData serverButtinListData = new ServerButtinListData();
			serverButtinListData.name = LanUtil.getValue(123608);
			serverButtinListData.zone = -1;
			this.allZoneList.Add(serverButtinListData);
		}
		foreach (string current in dictionary.Keys)
		{
			ServerButtinListData serverButtinListData = new ServerButtinListData();
			serverButtinListData.name = dictionary[current].ToString();
			// Zone keys must be integer strings, or int.Parse throws FormatException.
			serverButtinListData.zone = int.Parse(current);
			this.allZoneList.Add(serverButtinListData);
		}
		this.allZoneList = this.sort(this.allZoneList);
		Dictionary<string, object> dictionary2 = json["user"] as Dictionary<string, object>;
		// The user object and its openId are required. The keys below are optional and overwrite
		// ServerConfig only when present.
		ServerConfig.userID = dictionary2["openId"].ToString();
		
		// Captures channel and market before the overrides, so the log below can show old and new
		// values side by side.
		string text = ServerConfig.channel + "   " + ServerConfig.market;

		if(dictionary2.ContainsKey("callback"))
		{
			ServerConfig.Callback37 = dictionary2["callback"].ToString();
		}
		if(dictionary2.ContainsKey("package"))
		{
			string tmpPackage = dictionary2["package"].ToString();
			int iPackage = 0;
			// A non-numeric package value leaves ServerConfig.market unchanged.
			bool test = int.TryParse(tmpPackage, out iPackage);
			if(test)
					{
				ServerConfig.market = iPackage;
			}
		}
		if(dictionary2.ContainsKey("channel"))
		{
			ServerConfig.channel = dictionary2["channel"].ToString();
		}
		string text2 = ServerConfig.channel + "   " + ServerConfig.market;
		if(Application.platform != RuntimePlatform.WindowsPlayer && Application.platform != RuntimePlatform.WindowsEditor)
		{
			OutLog.Log(new object[]
			{
				"oldChannel:" + text
			});
			OutLog.Log(new object[]
			{
				"newChannel:" + text2 + "   pid:" + PlayerData.getInstance().pid + "  gid:" + PlayerData.getInstance().gid
			});
		}
	}

	/// <summary>
	/// Sorts in place by ascending zone. Pass i swaps every later, smaller zone into slot i, which
	/// leaves the minimum of the remainder there. For example, [3, -1, 1] becomes [-1, 3, 1] and
	/// then [-1, 1, 3]. It returns the same list instance.
	/// </summary>
	private List<object> sort(List<object> list)
	{
		int count = list.Count;
		if (count < 2)
		{
			return list;
		}
		for (int i = 0; i < count; i++)
		{
			for (int j = i + 1; j < count; j++)
			{
				int zone = (list[i] as ServerButtinListData).zone;
				int zone2 = (list[j] as ServerButtinListData).zone;
				if (zone > zone2)
				{
					object value = list[i];
					list[i] = list[j];
					list[j] = value;
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Picks in priority order. A server whose flag equals the saved selectServer preference
	/// returns at once. Otherwise the first entry of myServerList is used, then the last server
	/// seen with default 1, then the best open candidate, then the first server visited. Returns
	/// null only when no servers were loaded.
	/// </summary>
	public OneServerData getDefaultServer()
	{
		string @string = PlayerPrefs.GetString("selectServer");
		long num = 0L;
		OneServerData oneServerData = null;
		OneServerData oneServerData2 = null;
		OneServerData oneServerData3 = null;
		foreach (string current in this.allServerDic.Keys)
		{
			List<object> list = this.allServerDic[current];
			for (int i = 0; i < list.Count; i++)
			{
				OneServerData oneServerData4 = list[i] as OneServerData;
				if (oneServerData4.flag == @string)
				{
					return oneServerData4;
				}
				if (oneServerData4.defaultV == 1)
				{
					oneServerData2 = oneServerData4;
				}
				else if (num <= oneServerData4.open_time && oneServerData4.online < oneServerData4.max_online)
				{
					if (num == oneServerData4.open_time)
					{
						if (oneServerData != null && oneServerData.online > oneServerData4.online)
						{
							num = oneServerData4.open_time;
							oneServerData = oneServerData4;
						}
					}
					else
					{
						num = oneServerData4.open_time;
						oneServerData = oneServerData4;
					}
				}
				// This fallback holds the first server met in dictionary iteration order.
				if (oneServerData3 == null)
				{
					oneServerData3 = oneServerData4;
				}
			}
		}
		if (this.myServerList.Count > 0)
		{
			return this.myServerList[0] as OneServerData;
		}
		if (oneServerData2 != null)
		{
			return oneServerData2;
		}
		if (oneServerData != null)
		{
			return oneServerData;
		}
		if (oneServerData3 != null)
		{
			return oneServerData3;
		}
		return null;
	}
}
public class ServerButtinListData
{
	public string name;

	public int zone;

	public int index;

	public bool selected;
}
public class ServerRoleData
{
	public string role_name;

	public int level;

	public int gender;
}
public class OneServerData
{
	/// <summary>
	/// Indexed directly by ad_status in getState. Built once in the static constructor by splitting
	/// a localized string on '、'.
	/// </summary>
	private static string[] signStates;

	/// <summary>
	/// Icon names indexed by status plus one in getStateIcon, with clamping.
	/// </summary>
	private static string[] statesIcon;

	private object config;

	private Dictionary<string, int> intDic = new Dictionary<string, int>();

	private Dictionary<string, string> stringDic = new Dictionary<string, string>();

	private List<ServerRoleData> role_List;

	/// <summary>
	/// -1 means not yet parsed. After the first read this holds the ticks, or 0 when the field is
	/// empty.
	/// </summary>
	private long _open_time = -1L;

	public string zoneName;

	public string domain
	{
		get
		{
			return this.getStringValue("domain");
		}
	}

	public string name
	{
		get
		{
			return this.getStringValue("name");
		}
	}

	public string flag
	{
		get
		{
			return this.getStringValue("flag");
		}
	}

	public string server_addr
	{
		get
		{
			return this.getStringValue("server_addr");
		}
	}

	public int server_port
	{
		get
		{
			return this.getIntValue("server_port");
		}
	}

	public string chat_addr
	{
		get
		{
			return this.getStringValue("chat_addr");
		}
	}

	public string text
	{
		get
		{
			return this.getStringValue("text");
		}
	}

	public string sign
	{
		get
		{
			return this.getStringValue("sign");
		}
	}

	public long open_time
	{
		get
		{
			if (this._open_time == -1L)
			{
				this._open_time = 0L;
				string stringValue = this.getStringValue("open_time");
				if (stringValue != null && stringValue.Length > 0)
				{
					// Needs exactly the yyyy-MM-dd HH:mm:ss layout, or ParseExact throws
					// FormatException. Ticks let getDefaultServer compare opening times as plain
					// numbers.
					this._open_time = DateTime.ParseExact(stringValue, "yyyy-MM-dd HH:mm:ss", null).Ticks;
				}
			}
			return this._open_time;
		}
	}

	public int defaultV
	{
		get
		{
			return this.getIntValue("default");
		}
	}

	public int chat_port
	{
		get
		{
			return this.getIntValue("chat_port");
		}
	}

	/// <summary>
	/// Built once from role_list. A missing or empty array gives an empty list rather than null, so
	/// readFromJson can test Count.
	/// </summary>
	public List<ServerRoleData> roleList
	{
		get
		{
			if (this.role_List == null)
			{
				this.role_List = new List<ServerRoleData>();
				List<object> list = JsonUtil.getMiniObject(this.config, "role_list") as List<object>;
				if (list != null && list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						ServerRoleData serverRoleData = new ServerRoleData();
						serverRoleData.role_name = JsonUtil.getString(list[i], "role_name");
						serverRoleData.level = JsonUtil.getInt(list[i], "level");
						serverRoleData.gender = JsonUtil.getInt(list[i], "gender");
						this.role_List.Add(serverRoleData);
					}
				}
			}
			return this.role_List;
		}
	}

	public int is_show
	{
		get
		{
			return this.getIntValue("is_show");
		}
	}

	public int online
	{
		get
		{
			return this.getIntValue("online");
		}
	}

	public int status
	{
		get
		{
			return this.getIntValue("status");
		}
	}

	public int ad_status
	{
		get
		{
			return this.getIntValue("ad_status");
		}
	}

	public int max_online
	{
		get
		{
			return this.getIntValue("max_online");
		}
	}

	public int zone
	{
		get
		{
			return this.getIntValue("zone");
		}
	}

	public int tick
	{
		get
		{
			return this.getIntValue("tick");
		}
	}

	public int sort
	{
		get
		{
			return this.getIntValue("sort");
		}
	}

	static OneServerData()
	{
		string @value = LanUtil.getValue(123610);
		char[] separator = new char[]
		{
			'、'
		};
		OneServerData.signStates = @value.Split(separator);
		string value2 = LanUtil.getValue(123623);
		char[] separator2 = new char[]
		{
			'、'
		};
		OneServerData.statesIcon = value2.Split(separator2);
	}

	public OneServerData(object config)
	{
		this.config = config;
	}

	/// <summary>
	/// Memoizes per key, so each field is read from config at most once per instance.
	/// </summary>
	private string getStringValue(string str)
	{
		if (!this.stringDic.ContainsKey(str))
		{
			this.stringDic[str] = JsonUtil.getString(this.config, str);
		}
		return this.stringDic[str];
	}

	private int getIntValue(string str)
	{
		if (!this.intDic.ContainsKey(str))
		{
			this.intDic[str] = JsonUtil.getInt(this.config, str);
		}
		return this.intDic[str];
	}

	/// <summary>
	/// ad_status is used as the index without a range check, so it must lie within signStates.
	/// </summary>
	public string getState()
	{
		return OneServerData.signStates[this.ad_status];
	}

	/// <summary>
	/// Shifts status up by one and clamps the result to the table. For example, status -1 gives
	/// index 0, and any status past the end gives the last icon.
	/// </summary>
	public string getStateIcon()
	{
		int num = this.status + 1;
		if (num < 0)
		{
			num = 0;
		}
		else if (num > OneServerData.statesIcon.Length - 1)
		{
			num = OneServerData.statesIcon.Length - 1;
		}
		return OneServerData.statesIcon[num];
	}
}
