/*
 * Reads settings from the "common" Lua config table through LuaConfigUtil and stores them in three
 * static dictionaries, so each key is fetched from Lua at most once per run. Plain int settings go
 * through getCommonInt, which reads the "value" field, and strings go through getCommonString,
 * which reads "strValue". Values stored in milliseconds or hundredths are converted on read. Jump
 * timings are cached per career by putting the player's current career into the cache key, and
 * getPickRange lets the current map override the common value. Nothing here clears the caches.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonConfig
{
	/// <summary>
	/// Keys are either config names or derived keys such as "jump_time_1_2". Once stored, an entry
	/// stays for the life of the process.
	/// </summary>
	private static Dictionary<string, float> commonFloatDic = new Dictionary<string, float>();
	private static Dictionary<string, int> commonIntDic = new Dictionary<string, int>();
	private static Dictionary<string, string> commonStringDic = new Dictionary<string, string>();

	public static float getSpoorTime()
    {
		if (!commonFloatDic.ContainsKey("spoor_interval")) {
        	// The config stores milliseconds, so a value of 500 becomes 0.5 seconds.
        	commonFloatDic["spoor_interval"] = LuaConfigUtil.getConfigInt("common", "spoor_interval", "value") / 1000.0f;
		}
        return commonFloatDic["spoor_interval"];
    }
	
	public static float getSkillCommonCdTime()
	{
		if (!commonFloatDic.ContainsKey("skill_common_cd")) {
        	commonFloatDic["skill_common_cd"] = LuaConfigUtil.getConfigInt("common", "skill_common_cd", "value") / 1000.0f; 
		}
        return commonFloatDic["skill_common_cd"];
	}

	#region int
    public static int getMapJumpSpeed()
	{
		return getCommonInt("map_jump_speed");
	}

    public static int getMoveTime()
    {
		return getCommonInt("move_time");
    }
	
	public static int getPlayerJumpDis()
	{
		return getCommonInt("player_jump_dis");
	}
	
	public static int getMapJumpAcc()
	{
		return getCommonInt("map_jump_acc");
	}
	
	public static int getPlayerVolume()
	{
		return getCommonInt("player_volume");
	}
	
	/// <summary>
	/// The int is only widened to float, with no unit conversion, unlike getClickInterval.
	/// </summary>
	public static float getBaseSpeed() {
		return getCommonInt("base_speed");
	}
	
	public static float getFlashTime() {
		return getCommonInt("flash_time");
	}
	
	public static float getMinChatVoice() {
		return getCommonInt("min_chat_voice");
	}
	
	public static float getMaxChatVoice() {
		return getCommonInt("max_chat_voice");
	}
	#endregion
	
	#region string
	public static string getWingBone() {
		return getCommonString("wing_bone");
	}
	#endregion

    public static float getJumpStartTime()
    {
		// The career is appended to the key, so each career caches its own value. For example,
		// career 2 caches under "jump_time_1_2", and both career and 1 are passed as lookup
		// indices.
		string key = "jump_time_1_" + PlayerData.getInstance().data.career;
		if (!commonFloatDic.ContainsKey(key)) {
        	commonFloatDic[key] = LuaConfigUtil.getConfigFloat("common", "jump_time", "arr", PlayerData.getInstance().data.career, 1);
		}
        return commonFloatDic[key];
    }

    public static float getJumpDownTime()
    {
		// Works like getJumpStartTime but passes index 2 and caches under the "jump_time_2_"
		// prefix, so the two timings never collide.
		string key = "jump_time_2_" + PlayerData.getInstance().data.career;
        if (!commonFloatDic.ContainsKey(key)) {
        	commonFloatDic[key] = LuaConfigUtil.getConfigFloat("common", "jump_time", "arr", PlayerData.getInstance().data.career, 2); 
		}
        return commonFloatDic[key];
    }
	
	public static float getJumpPointStartTime()
    {
		// Uses the jump_point_time table with the same per-career key scheme as the jump timings.
		string key = "jump_point_time_1_" + PlayerData.getInstance().data.career;
		if (!commonFloatDic.ContainsKey(key)) {
        	commonFloatDic[key] = LuaConfigUtil.getConfigFloat("common", "jump_point_time", "arr", PlayerData.getInstance().data.career, 1);
		}
        return commonFloatDic[key];
    }
	
    public static float getJumpPointDownTime()
    {
        string key = "jump_point_time_2_" + PlayerData.getInstance().data.career;
        if (!commonFloatDic.ContainsKey(key)) {
        	commonFloatDic[key] = LuaConfigUtil.getConfigFloat("common", "jump_point_time", "arr", PlayerData.getInstance().data.career, 2); 
		}
        return commonFloatDic[key];
    }

    public static int getJumpActLen()
    {
		return getCommonInt("jump_act_len");
    }

    /// <summary>
    /// A nonzero pick_up_distance_limit on the current map overrides the common pick_range, and 0
    /// means no override. The result is not cached because the scene can change between calls.
    /// </summary>
    public static int getPickRange()
    {
        MapConfigData mapData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
        if (mapData.pick_up_distance_limit != 0)
        {
            return mapData.pick_up_distance_limit;
        }
        return getBasicPickRange();
    }

    public static int getBasicPickRange()
    {
        return getCommonInt("pick_range");
    }

    /// <summary>
    /// Returns a fixed black and does not read the config.
    /// </summary>
    public static Color getMyHurtColor()
    {
        return Color.black;
    }

    public static Color getFaQiHurtColor()
    {
        return Color.black;
    }

    public static Color getPetHurtColor()
    {
        return Color.black;
    }

    /// <summary>
    /// The config stores hundredths, so 150 gives 1.5.
    /// </summary>
    public static float getCriFlyWordDis()
    {
        return getCommonInt("fly_cri_dis") / 100.0f;
    }

    public static float getFlyWordDis()
    {
        return getCommonInt("fly_dis") / 100.0f;
    }

    /// <summary>
    /// Returns a fixed 20 and does not read the config.
    /// </summary>
    public static int getHookTime()
    {
        return 20;
    }

    /// <summary>
    /// Each val is cached under its own key. For example, val 3 is stored under "jump_acts_3".
    /// </summary>
    public static int getJumpStartAct(int val)
    {
		string key = "jump_acts_" + val;
		if (!commonIntDic.ContainsKey(key)) {
        	commonIntDic[key] = LuaConfigUtil.getConfigInt("common", "jump_acts", "arr", val); 
		}
        return commonIntDic[key];
    }

    public static int getJumpLoopAct(int val)
    {
		string key = "jump_loop_" + val;
		if (!commonIntDic.ContainsKey(key)) {
        	commonIntDic[key] = LuaConfigUtil.getConfigInt("common", "jump_loop", "arr", val); 
		}
        return commonIntDic[key];
    }

    public static int getJumpDownAct(int val)
    {
		string key = "jump_down_" + val;
        if (!commonIntDic.ContainsKey(key)) {
        	commonIntDic[key] = LuaConfigUtil.getConfigInt("common", "jump_down", "arr", val); 
		}
        return commonIntDic[key];
    }

    public static int getMaxJumpTime()
    {
        return getCommonInt("max_jump_time");
    }

    public static int getCamFollowStartTime()
    {
        return getCommonInt("cam_start_time");
    }

    public static int getDeadKickBack()
    {
        return getCommonInt("dead_kick_back");
    }

    public static int getPickUpTipInterval()
    {
        return getCommonInt("pickUpTipInterval");
    }

    public static int getTempHookTime()
    {
        return getCommonInt("temp_hook");
    }

    public static int getBaseAttackInterval()
    {
        return getCommonInt("base_attack_interval");
    }

    public static int getProtectedLevel()
    {
        return getCommonInt("protected_level");
    }
	
	public static int getJinglingRadius()
	{
		return getCommonInt("jingling_radius");
	}
	
	public static int getJinglingRotSpeed()
	{
		return getCommonInt("jingling_rot_speed");
	}
	
	public static int getSkillTurnSpeed()
	{
		return getCommonInt("skill_turn_speed");
	}
	
	/// <summary>
	/// Converts milliseconds to seconds, so 300 becomes 0.3.
	/// </summary>
	public static float getClickInterval()
	{
		return getCommonInt("map_click_interval") / 1000.0f;
    }
	
	/// <summary>
	/// Not cached: each call builds a new list from the Lua array "skill_list_&lt;val&gt;", reading
	/// indices 1 to len. A length of 0 returns an empty list.
	/// </summary>
	public static List<int> getCareerSkillList(int val)
	{
		string key = "skill_list_" + val;
		int len = LuaConfigUtil.getConfigLen("common", key, "arr");
		List<int> list = new List<int>();
		for (int i = 1; i <= len; i++)
		{
			list.Add(LuaConfigUtil.getConfigInt("common", key, "arr", i));
		}
		return list;
    }
	
	/// <summary>
	/// Shared memoizer for the plain int settings. Whatever the first read returns is kept, and
	/// later calls never go back to LuaConfigUtil for that key.
	/// </summary>
	private static int getCommonInt(string str)
	{
		if (!commonIntDic.ContainsKey(str)) {
        	commonIntDic[str] = LuaConfigUtil.getConfigInt("common", str, "value"); 
		}
        return commonIntDic[str];
	}
	
	/// <summary>
	/// String counterpart of getCommonInt. It reads the "strValue" field instead of "value".
	/// </summary>
	private static string getCommonString(string str)
	{
		if (!commonStringDic.ContainsKey(str)) {
        	commonStringDic[str] = LuaConfigUtil.getConfigString("common", str, "strValue"); 
		}
        return commonStringDic[str];
	}
}
