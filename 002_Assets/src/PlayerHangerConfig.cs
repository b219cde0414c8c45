/*
 * A lazily created singleton that caches PlayerHangerItem objects by key string, building each one
 * from the "playerHanger" Lua table on first request. A key that parses as an int is looked up as
 * a numeric id, and any other key is looked up as a string. Keys with no config are cached as
 * null, so the lookup is not repeated.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlayerHangerConfig
{
	Dictionary<string, PlayerHangerItem> dic = new Dictionary<string, PlayerHangerItem>();
	private static PlayerHangerConfig _instance;
	public static PlayerHangerConfig instance
	{
		get {
			if (_instance == null) {
				_instance = new PlayerHangerConfig();
			}
			return _instance;
		}
	}
	
	public PlayerHangerItem getHangerItem(string str)
	{
        if (str==null)
        {
            Debug.Log("getHangerItem:" + str);
        }
		if (!dic.ContainsKey(str)) {
			int id = 0;
			// For example, "1001" is looked up as the int 1001 and "abc" as a string. In both
			// cases the result is cached under the original string.
			bool isInt = int.TryParse(str, out id);
			bool hasConfig = false;
			if (isInt) {
				hasConfig = LuaConfigUtil.hasConfig("playerHanger", id);
			}
			else {
				hasConfig = LuaConfigUtil.hasConfig("playerHanger", str);
			}
			if (hasConfig) {
	        	PlayerHangerItem data = new PlayerHangerItem();
				if (isInt) {
					data.fromConfig(id);
				} 
				else {
	        		data.fromConfig(str);
				}
				dic[str] = data;
			}
			else {
				dic[str] = null;
			}
		}
		return dic[str];
	}
} 
