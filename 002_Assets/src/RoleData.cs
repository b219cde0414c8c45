/*
 * Data for the local player, filled by readFromServer from the server's Proto80400101 message.
 * That method also records the player's id in GlobalVar.roleId and the server flag in
 * ServerConfig.sign. The class also keeps a list of cleared wall ids and notifies listeners when a
 * new one is added.
 */
using System;
using System.Collections.Generic;
using Proto;


public class RoleData : UsData
{
	public double exp;
	public MoneyData moneyData = new MoneyData();
	public int chatScene;
    public int last_scene;//上一个场景，用于登录游戏

    public long collectId = 0;//当前正在采集的物件

    private List<long> _clearWall = new List<long>();

	public RoleData()
	{
		
	}

	public void readFromServer(Proto80400101 msg)
	{
        kind = AnKind.PLAYER;
		roleId = msg.role_id;
		nickname = msg.name;
		career = msg.career;
		lvl = msg.level;
		gender = msg.sex;
        scene_id = msg.scene_id;
        px = msg.coord.pixel_x;
        py = msg.coord.pixel_y;
        pz = msg.coord.pixel_z;
		dir = msg.toward;
        hp = msg.blood;
        maxHp = msg.max_blood;
		mp = msg.magic;
		maxMp = msg.max_magic;
		pk_state = msg.pk_state;
		exp = msg.experience;
        spd = msg.speed;
        space_id = msg.space_id;
        ServerConfig.sign = msg.server_flag;
		fighting = msg.force;
		// A camp_id of 0 leaves the current camp unchanged.
		if(msg.camp_id != 0)
		{
			camp_id = msg.camp_id;
		}
            weapon_id = msg.shape_info.weapon;
            clothes_id = msg.shape_info.clothes; 
            league_id = msg.league_id; 
            league_name = msg.league_name;
            wingId = msg.shape_info.wing;
            // These setters clear any cached attachment data, so the next read rebuilds it using
            // the career assigned above.
            fairyId = msg.shape_info.fairy_shape;
            mount_id = msg.shape_info.mount_shape;
            faqiId = msg.shape_info.mw_shape;
            spoorId = msg.shape_info.spoor_shape;
            
            fashion_weapon_id = msg.shape_info.fashion_weapon_id;
            fashion_clothes_id = msg.shape_info.fashion_clothes_id;
            fashionHeadId = msg.shape_info.fashion_headdress_id;
            longmaiId = msg.shape_info.longmai_shape;
			jinglingId = msg.shape_info.fairy_id;
            
		// State slot 4 is on exactly when a mount is present.
		if (mount_id != 0)
		{
			curState.setState(4, true);
		}
		else
		{
			curState.setState(4, false);
		}

        vipType = msg.vip_type;
		
        profession = msg.profession;

        GlobalVar.roleId = msg.role_id;
	}
	
	public bool isMyEnemy(long id)
	{
		return false;
	}
	
	public override bool canBeClick
	{
	    get{
	        return false;
	    }
	}
    
    public void clearWall()
    {
        _clearWall.Clear();
    }
    public void addClearWall(long wallId)
    {
        // Duplicates are ignored, so WALL_CLEAR fires once per wall id until clearWall empties the
        // list.
        if (_clearWall.IndexOf(wallId) == -1)
        {
            _clearWall.Add(wallId);
            MsgUtil.callFunc("WALL_CLEAR");
        }
    }

    public bool isWallClear(long wallId)
    {
        return _clearWall.IndexOf(wallId) != -1;
    }

}
