/*
 * A single shared instance, created on the first getInstance call, holds per-player data: role,
 * VIP and skill objects, item sorting, target selection and client settings. Each sub-object is
 * created on first read, and dispose drops them so the next read builds a fresh one. Settings load
 * from PlayerPrefs the first time any setting is read or written.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class PlayerData
{
	private static PlayerData _instance; 

	public int pid = 0;	
	public int gid = 0;	//国家id
	
	public long collectId = 0;	//当前采集物品
	
	private long _selectedId = 0;	//选中的目标
	
	public float changeSceneTime = -1;	//大地图传送的时间，用于提前开始传送类型的技能，-1 表示没有
	
	[NoToLuaAttribute]
	public ByteCode msg80400101;
	
	private Dictionary<string, int> settingDic = null;
	
	public ServerListData serverData;
	
	public static PlayerData getInstance()
	{
		if(_instance == null) {
			_instance = new PlayerData();
		}
		return _instance;
	}
	
	private RoleData _data = null;
    public RoleData data
    {
        get
        {
            if (_data == null)
            {
                _data = new RoleData();
                _data.mustShow = true;
            }
            return _data;
        }
    }
	
	private ThingSortData _thingSortData = null;
	[NoToLuaAttribute]
	public ThingSortData thingSortData{
		get{
			if(_thingSortData == null){
				_thingSortData = new ThingSortData();
			}
			return _thingSortData;
		}
	}
	
	/// <summary>
	/// dispose leaves pid, gid, collectId, the selected id, changeSceneTime and serverData
	/// untouched. Because it clears settingDic, the next get or set reloads from PlayerPrefs, and
	/// values given only through setSettingValue are lost.
	/// </summary>
	public void dispose()
	{
		if(_skillData != null) {
			_skillData.Reset ();
			_skillData = null;
		}
		if(settingDic != null ) {
			settingDic.Clear();
			settingDic = null;
		}
		if(_thingSortData != null) {
			_thingSortData.dispose();
			_thingSortData = null;
		}
		_data = null;
		_vipData = null;
	}
	
	public long  selectedId
	{
		get{ return _selectedId; }
		// A change first unmarks the old thing when it can still be found, then marks the new one.
		// Assigning the current id again is ignored, so no mark is redone, and assigning 0 unmarks
		// the old target.
		set{
			if(_selectedId == value) return;
			if(_selectedId != 0) {
				ThingPlayer t = ThingUtil.instance.getThingById(_selectedId);
				if(t != null) t.selected = false;
			}
			_selectedId = value;
			ThingPlayer tp = ThingUtil.instance.getThingById(_selectedId);
			if(tp != null) tp.selected = true;
		}
	}
	
	private VipData _vipData = null;
	public VipData vipData
	{
		get{
			if(_vipData == null) {
				_vipData = new VipData();
			}
			return _vipData;
		}
	}
	
	/*skilldata 技能中心*/
	private SkillDataCenter _skillData = null;
	[NoToLuaAttribute]
	public SkillDataCenter skillData
	{
		get{
			if(_skillData == null) {
				_skillData = new SkillDataCenter();
			}
			return _skillData;
		}
	}
	
	/**设置相关*/
	public void setSettingValue(string key, int val)
	{
		if(settingDic == null) {
			initSettingData();
		}
		// This writes only the in-memory table; nothing here saves the value to PlayerPrefs.
		settingDic[key] = val;
	}
	
	public int getSettingValue(string key)
	{
		if(settingDic == null) {
			initSettingData();
		}
		// A key absent from the table, including any key not loaded in initSettingData, reads as
		// 0.
		if(!settingDic.ContainsKey(key)) {
			return 0;
		}
		return settingDic[key];
	}
	
	private void initSettingData()
	{
		settingDic = new Dictionary<string, int>();
		// Each key takes the stored PlayerPrefs integer when one exists, else a default, for
		// example 50 for both volumes and 2 for FLUENCY_TYPE.
		settingDic["IS_PLAY_MUSIC"] = PlayerPrefs.HasKey("IS_PLAY_MUSIC") == true ?PlayerPrefs.GetInt("IS_PLAY_MUSIC") : 1;
		settingDic["MUSIC_VOLUME"] = PlayerPrefs.HasKey("MUSIC_VOLUME") == true ? PlayerPrefs.GetInt("MUSIC_VOLUME") : 50;
		settingDic["IS_PLAY_SOUND"] = PlayerPrefs.HasKey("IS_PLAY_SOUND") == true ?PlayerPrefs.GetInt("IS_PLAY_SOUND") : 1;
		settingDic["SOUND_VOLUME"] = PlayerPrefs.HasKey("SOUND_VOLUME") == true ? PlayerPrefs.GetInt("SOUND_VOLUME") : 50;
		
		settingDic["SCREEN_TYPE"] = PlayerPrefs.HasKey("SCREEN_TYPE") == true ? PlayerPrefs.GetInt("SCREEN_TYPE") : 1;
		settingDic["FLUENCY_TYPE"] = PlayerPrefs.HasKey("FLUENCY_TYPE") == true ? PlayerPrefs.GetInt("FLUENCY_TYPE") : 2;
		settingDic["SHOW_QUALITY"] = PlayerPrefs.HasKey("SHOW_QUALITY") == true ? PlayerPrefs.GetInt("SHOW_QUALITY") : 30;
		settingDic["SHOW_PLAYER_NUM"] = PlayerPrefs.HasKey("SHOW_PLAYER_NUM") == true ? PlayerPrefs.GetInt("SHOW_PLAYER_NUM") : 10;
		settingDic["SHOW_MONSTER_NUM"] = PlayerPrefs.HasKey("SHOW_MONSTER_NUM") == true ? PlayerPrefs.GetInt("SHOW_MONSTER_NUM") : 10;
		
		settingDic["SHIELD_OTHER_SKILL"] = PlayerPrefs.HasKey("SHIELD_OTHER_SKILL") == true ? PlayerPrefs.GetInt("SHIELD_OTHER_SKILL") : 0;
		settingDic["SHIELD_OTHER_PET"] = PlayerPrefs.HasKey("SHIELD_OTHER_PET") == true ? PlayerPrefs.GetInt("SHIELD_OTHER_PET") : 0;
		settingDic["SHIELD_MYEFFECT"] = PlayerPrefs.HasKey("SHIELD_MYEFFECT") == true ? PlayerPrefs.GetInt("SHIELD_MYEFFECT") : 0;
		
		settingDic["IS_SHOCK"] = PlayerPrefs.HasKey("IS_SHOCK") == true ? PlayerPrefs.GetInt("IS_SHOCK") : 0;
	}

	public int isDoingCanMoveSkill()
	{
		// The player's own thing must be registered under GlobalVar.roleId as a RolePlayer. The
		// current skill is returned only while an attack action runs whose current action allows
		// moving; otherwise the result is 0.
		RolePlayer r = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if(r.ac.isDoingAction(AnConst.ATTACK) && r.ac.getCanDoAction(AnConst.CAN_MOVE)) {
			return r.fightControl.curSkill;
		}
		return 0;
	}
}
