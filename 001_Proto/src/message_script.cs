/*
 * Defines pooled message classes that move game data between public members and an indexed list of
 * ProtoField slots inherited from ProtoMessage. Each constructor sets the slot count, calls
 * init_fields, then calls reset, which stamps each slot's type code and zeroes both the slot and
 * its member. Serialize copies members into their slots and hands off to serialize_stream.
 * Deserialize calls reset, lets unserialize_stream fill the slots, then copies slot values back
 * into members by index. List and nested-object slots pass pooled element objects between slot and
 * member, so reset disposes old elements and Deserialize detaches slot references. Dispose returns
 * the instance to the ProtoFactory pool under its type name.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{
#region ProtoMessage ProtoRuneEquip
/// <summary>
/// Four slots: rune_level at 0, the pooled ProtoPairObj list at 1, then sort and color at 2 and 3.
/// The slot indices are fixed and must agree across reset, Serialize and Deserialize, so adding a
/// member means raising m_field_size and touching all three methods.
/// </summary>
public class ProtoRuneEquip : ProtoMessage, System.IDisposable,IObjectInPool {

    public int rune_level;	//符文等级
    /// <summary>
    /// Owned by this message: reset disposes each element back to the pool, so callers must not
    /// keep element references across a reset or a Deserialize.
    /// </summary>
    public List<ProtoPairObj> property_map = new List<ProtoPairObj>();//符文属性,key类型是using @const.elemAttrType+1;
    public int sort;	//排序
    public int color;	//属性编辑颜色
	/// <summary>
	/// Order matters: m_field_size is set before init_fields, and reset runs last because it
	/// indexes m_field_list slots 0 to 3 and stamps their type codes.
	/// </summary>
	public ProtoRuneEquip()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	/// <summary>
	/// Returns the message to its empty state: every slot gets its type code and a zero or empty
	/// value, every member is zeroed, and list elements go back to the pool.
	/// </summary>
	public void reset(){

		ProtoField field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		rune_level = 0;

		field = m_field_list[1];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		// Each element is disposed before Clear so the pooled ProtoPairObj objects are handed back
		// to the factory; Clear alone would only drop the references.
		if (this.property_map != null && property_map.Count > 0) {
			for (int i = 0; i < property_map.Count; i++) {
				property_map[i].Dispose();
			}
			property_map.Clear();
		}
		// After a Deserialize this slot's reference is null, so it is pointed back at
		// property_map; otherwise the list the slot already holds is emptied.
		if(field.object_value == null)
		{
			field.object_value = property_map;
		}
		else
		{
			(field.object_value as IList).Clear();
		}			

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		sort = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		color = 0;

	}

	/// <summary>
	/// Hands this instance to the factory pool under the key "ProtoRuneEquip"; Dispose itself
	/// clears no members.
	/// </summary>
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<ProtoRuneEquip>("ProtoRuneEquip", this);
	}

    /// <summary>
    /// Copies each member into its slot, then serialize_stream writes the slots; the list slot is
    /// given property_map itself, not a copy.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream){
				m_field_list[0].int32_value = rune_level;

		// Reassigned on every call because Deserialize sets this slot's reference to null.
		m_field_list [1].object_value = this.property_map;


				m_field_list[2].int32_value = sort;

				m_field_list[3].int32_value = color;


		serialize_stream(stream);

    }

    /// <summary>
    /// reset first clears members and disposes old list elements, then unserialize_stream fills the
    /// slots, and each slot value is copied back by index.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_iList = null;

		field = m_field_list[0];
		rune_level = field.int32_value;

		field = m_field_list[1];
		// The decoded list is taken from the slot and the slot reference is set to null, so the
		// element objects now belong to property_map alone. For example, three decoded
		// ProtoPairObj entries end up as three items in property_map, and the temporary list is
		// left with a count of 0.
		field_iList = field.object_value as IList;
		field.object_value = null;
		if (field_iList != null)
		{
			for(int i = 0; i < field_iList.Count; i++)
			{
				// Entries that are not ProtoPairObj become null through the as cast.
				this.property_map.Add(field_iList[i] as ProtoPairObj);
			}
			field_iList.Clear();
		}


		field = m_field_list[2];
		sort = field.int32_value;


		field = m_field_list[3];
		color = field.int32_value;


    }
}
#endregion

#region ProtoMessage ProtoSingleScript
/// <summary>
/// Two int32 slots, degree at 0 and star at 1; with no pooled children, reset only zeroes values.
/// </summary>
public class ProtoSingleScript : ProtoMessage, System.IDisposable,IObjectInPool {

    public int degree;	//阶	策划表里有：Rank：10；Goods：8042
    public int star;	
	public ProtoSingleScript()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset(){

		ProtoField field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		degree = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		star = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<ProtoSingleScript>("ProtoSingleScript", this);
	}

    public override void Serialize(ProtoWriterStream stream){
				m_field_list[0].int32_value = degree;

				m_field_list[1].int32_value = star;


		serialize_stream(stream);

    }

    /// <summary>
    /// Because reset runs first, a slot that unserialize_stream leaves untouched reads back as 0.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_iList = null;

		field = m_field_list[0];
		degree = field.int32_value;


		field = m_field_list[1];
		star = field.int32_value;


    }
}
#endregion

#region ProtoMessage ProtoSimpleScript

	/// <summary>
	/// Seven int32 slots in declaration order, from script_type at slot 0 to partner_buy_times at
	/// slot 6.
	/// </summary>
	public class ProtoSimpleScript : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int script_type;//Rank @const.ScriptType._1_EQUIP_ELEM
		public int left_times;//-1无限
		public int sum_times;
		public int degree;
		public int item_times;
		public int buy_times;
		public int partner_buy_times;//伙伴增加的可购买次数
		public ProtoSimpleScript()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}

		public void reset()
		{

			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_times = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			sum_times = 0;

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			degree = 0;

			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			item_times = 0;

			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			buy_times = 0;

			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			partner_buy_times = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoSimpleScript>("ProtoSimpleScript", this);
		}

		/// <summary>
		/// Every slot here is a plain int32 copy, so serialize_stream sees the member values as
		/// they are at this call.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = script_type;

			m_field_list[1].int32_value = left_times;

			m_field_list[2].int32_value = sum_times;

			m_field_list[3].int32_value = degree;

			m_field_list[4].int32_value = item_times;

			m_field_list[5].int32_value = buy_times;

			m_field_list[6].int32_value = partner_buy_times;


			serialize_stream(stream);

		}

		/// <summary>
		/// A member that is 0 after this call may hold a sent 0 or a slot still at its reset value;
		/// the code does not tell the two apart.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList field_iList = null;

			field = m_field_list[0];
			script_type = field.int32_value;


			field = m_field_list[1];
			left_times = field.int32_value;


			field = m_field_list[2];
			sum_times = field.int32_value;


			field = m_field_list[3];
			degree = field.int32_value;


			field = m_field_list[4];
			item_times = field.int32_value;


			field = m_field_list[5];
			buy_times = field.int32_value;


			field = m_field_list[6];
			partner_buy_times = field.int32_value;


		}
	}

#endregion

#region ProtoMessage ProtoBossDetail
/// <summary>
/// Fourteen slots mixing int32 values, int64 values (ai_id at 8, kill_role_id at 11), the kill_name
/// string at 9, and two nested pooled messages, pos at 10 and gather_count at 13, held in object
/// slots.
/// </summary>
public class ProtoBossDetail : ProtoMessage, System.IDisposable,IObjectInPool {

    public int monster_id;	
    public int lvl;	//等级
    public int is_live;	//0死亡；1存活
    public int layer;	//层
    public int relive_sec;	//复活剩余时间
    public int is_follow;	//是否完成了与怪物的跟随
    public int scene_id;	//场景id
    public int space_id;	//空间id
    public long ai_id;	//意义待定
    public string kill_name = "";	//击杀者的名字为空则表示没有杀过
    /// <summary>
    /// Created from the factory at construction; reset keeps this same object and resets it in
    /// place rather than replacing it.
    /// </summary>
    public ProtoCoord pos =  ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;	//坐标
    public long kill_role_id;	//杀怪玩家id
    public int cur_monster_count;	//当前最大数量小怪的个数
    /// <summary>
    /// Like pos, created once from the factory and then reset in place or replaced only by
    /// Deserialize.
    /// </summary>
    public ProtoPairObj gather_count =  ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;//杯赛采集数 first  @const.GatherType second 个数 

	public ProtoBossDetail()
	{
		m_field_size = 14;
		init_fields();
		reset();
	}

	public void reset(){

		ProtoField field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		monster_id = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		lvl = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		is_live = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		layer = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		relive_sec = 0;

		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		is_follow = 0;

		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		scene_id = 0;

		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		space_id = 0;

		field = m_field_list[8];
		// ai_id and kill_role_id use the int64_value member of their slots; the int32 member is
		// not touched for them.
		field.field_type = 2;
		field.int64_value = 0;
		ai_id = 0;

		field = m_field_list[9];
		field.field_type = 7;
		field.string_value = "";
		kill_name = "";

		field = m_field_list[10];
		field.field_type = 8;
		field.field_type_name = "ProtoCoord";
		// An existing pos is reset in place; if a prior Deserialize left pos null, a fresh
		// ProtoCoord comes from the factory. Either way the slot then points at pos, so the slot
		// and the member share one object.
		if(this.pos != null)
		{
			this.pos.reset();
		}
		else
		{
			this.pos = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;		
		}
		field.object_value = this.pos;

		field = m_field_list[11];
		field.field_type = 2;
		field.int64_value = 0;
		kill_role_id = 0;

		field = m_field_list[12];
		field.field_type = 1;
		field.int32_value = 0;
		cur_monster_count = 0;

		field = m_field_list[13];
		field.field_type = 8;
		field.field_type_name = "ProtoPairObj";
		// Same rule as pos: reset the existing ProtoPairObj or create one if it is null, then link
		// it to slot 13.
		if(this.gather_count != null)
		{
			this.gather_count.reset();
		}
		else
		{
			this.gather_count = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;		
		}
		field.object_value = this.gather_count;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<ProtoBossDetail>("ProtoBossDetail", this);
	}

    public override void Serialize(ProtoWriterStream stream){
				m_field_list[0].int32_value = monster_id;

				m_field_list[1].int32_value = lvl;

				m_field_list[2].int32_value = is_live;

				m_field_list[3].int32_value = layer;

				m_field_list[4].int32_value = relive_sec;

				m_field_list[5].int32_value = is_follow;

				m_field_list[6].int32_value = scene_id;

				m_field_list[7].int32_value = space_id;

				m_field_list[8].int64_value = ai_id;

				m_field_list[9].string_value = kill_name;

		// Reassigned on every call because Deserialize nulls the reference in this slot.
		m_field_list [10].object_value = this.pos;


				m_field_list[11].int64_value = kill_role_id;

				m_field_list[12].int32_value = cur_monster_count;

		m_field_list [13].object_value = this.gather_count;


		serialize_stream(stream);

    }

    public override void Deserialize(ProtoReaderStream stream){
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_iList = null;

		field = m_field_list[0];
		monster_id = field.int32_value;


		field = m_field_list[1];
		lvl = field.int32_value;


		field = m_field_list[2];
		is_live = field.int32_value;


		field = m_field_list[3];
		layer = field.int32_value;


		field = m_field_list[4];
		relive_sec = field.int32_value;


		field = m_field_list[5];
		is_follow = field.int32_value;


		field = m_field_list[6];
		scene_id = field.int32_value;


		field = m_field_list[7];
		space_id = field.int32_value;


		field = m_field_list[8];
		ai_id = field.int64_value;


		field = m_field_list[9];
		kill_name = field.string_value;


		field = m_field_list[10];
		// The current pos is disposed back to the pool and replaced by the object
		// unserialize_stream left in the slot; the slot reference is then nulled so only pos holds
		// it. If the slot object is not a ProtoCoord, pos becomes null and the next reset creates
		// a new one.
		if(this.pos != null)
		{
			this.pos.Dispose();
		}
		this.pos = field.object_value as ProtoCoord;
		field.object_value = null;



		field = m_field_list[11];
		kill_role_id = field.int64_value;


		field = m_field_list[12];
		cur_monster_count = field.int32_value;


		field = m_field_list[13];
		// gather_count is swapped the same way as pos: the old object goes back to the pool and
		// the slot's ProtoPairObj takes its place.
		if(this.gather_count != null)
		{
			this.gather_count.Dispose();
		}
		this.gather_count = field.object_value as ProtoPairObj;
		field.object_value = null;


    }
}
#endregion

#region ProtoMessage ProtoMilitaryEnventInfo
/// <summary>
/// Five slots: the event name string at slot 0, followed by four int32 counters and ids at slots 1
/// to 4.
/// </summary>
public class ProtoMilitaryEnventInfo : ProtoMessage, System.IDisposable,IObjectInPool {

    public string envent_name = "";	//事件名称
    public int finish_count;	//已完成数
    public int total_count;	//总数
    public int add_value;	//增加功勋
    public int envent_id;	//事件id
	public ProtoMilitaryEnventInfo()
	{
		m_field_size = 5;
		init_fields();
		reset();
	}

	public void reset(){

		ProtoField field = m_field_list[0];
		// String slots pair this type code with string_value and start as an empty string, not
		// null.
		field.field_type = 7;
		field.string_value = "";
		envent_name = "";

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		finish_count = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		total_count = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		add_value = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		envent_id = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<ProtoMilitaryEnventInfo>("ProtoMilitaryEnventInfo", this);
	}

    public override void Serialize(ProtoWriterStream stream){
				m_field_list[0].string_value = envent_name;

				m_field_list[1].int32_value = finish_count;

				m_field_list[2].int32_value = total_count;

				m_field_list[3].int32_value = add_value;

				m_field_list[4].int32_value = envent_id;


		serialize_stream(stream);

    }

    /// <summary>
    /// envent_name takes string_value as it stands, so if unserialize_stream left that value null,
    /// the member is null too.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream){
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_iList = null;

		field = m_field_list[0];
		envent_name = field.string_value;


		field = m_field_list[1];
		finish_count = field.int32_value;


		field = m_field_list[2];
		total_count = field.int32_value;


		field = m_field_list[3];
		add_value = field.int32_value;


		field = m_field_list[4];
		envent_id = field.int32_value;


    }
}
#endregion

#region ProtoMessage ProtoMilitaryRewardsInfo

/// <summary>
/// Three slots: need_value at 0, a pooled ProtoThreeObj list at 1, and status at 2.
/// </summary>
public class ProtoMilitaryRewardsInfo : ProtoMessage, System.IDisposable,IObjectInPool {

    public int need_value;	//需要的活力值 
    public List<ProtoThreeObj> goods_info = new List<ProtoThreeObj>();//物品信息dword dword dword 分别是 物品id，物品数目,物品是否可绑定字段为1表示绑定
    public int status;	//状态;  1为可领取   2为已领取   3为未达到   4一键领取类型
	public ProtoMilitaryRewardsInfo()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset(){

		ProtoField field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		need_value = 0;

		field = m_field_list[1];
		field.field_type = 108;
		field.field_type_name = "ProtoThreeObj";
		// Same dispose-then-clear steps as the other list slots: each ProtoThreeObj goes back to
		// the pool before goods_info empties.
		if (this.goods_info != null && goods_info.Count > 0) {
			for (int i = 0; i < goods_info.Count; i++) {
				goods_info[i].Dispose();
			}
			goods_info.Clear();
		}
		if(field.object_value == null)
		{
			field.object_value = goods_info;
		}
		else
		{
			(field.object_value as IList).Clear();
		}			

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		status = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<ProtoMilitaryRewardsInfo>("ProtoMilitaryRewardsInfo", this);
	}

    public override void Serialize(ProtoWriterStream stream){
				m_field_list[0].int32_value = need_value;

		m_field_list [1].object_value = this.goods_info;


				m_field_list[2].int32_value = status;


		serialize_stream(stream);

    }

    public override void Deserialize(ProtoReaderStream stream){
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_iList = null;

		field = m_field_list[0];
		need_value = field.int32_value;


		field = m_field_list[1];
		// Decoded ProtoThreeObj entries move from the slot's list into goods_info. For example,
		// two decoded entries leave goods_info with 2 items, and the slot list ends up empty and
		// detached.
		field_iList = field.object_value as IList;
		field.object_value = null;
		if (field_iList != null)
		{
			for(int i = 0; i < field_iList.Count; i++)
			{
				this.goods_info.Add(field_iList[i] as ProtoThreeObj);
			}
			field_iList.Clear();
		}


		field = m_field_list[2];
		status = field.int32_value;


    }
}
#endregion

#region ProtoMessage ProtoSpoor

	/// <summary>
	/// Twelve slots in declaration order: six scalar slots (two of them strings), then three pooled
	/// lists at slots 6, 7 and 8, then is_open, is_wear and force at 9 to 11.
	/// </summary>
	public class ProtoSpoor : ProtoMessage, System.IDisposable, IObjectInPool
	{

		public int spoor_id;	//形象id 对应策划配置表Look_new.xml的EvilSpirit的ID届时根据这个ID 
		public string spoor_name = "";	//形象名字
		public int cur_spoor_shape;	//当前形象 指的是ID 根据这个ID对应策划配置表Look_new.xml的EvilSpirit的模型ID
		public string cur_spoor_name = "";	//当前形象名称 指策划配置表Look_new.xml的EvilSpirit的名字
		public int spoor_grade;	//形象等阶 即EvilSpirit表中的Grade
		public int grade_exp;	//形象阶级经验
		public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();//技能列表
		public List<ProtoServnatIllusion> illusion_list = new List<ProtoServnatIllusion>();//幻化列表ID
		public List<ProtoPairObj> use_soul = new List<ProtoPairObj>();//升级形象的培元        key，物品id，value 物品数量
		public int is_open;	//是否开启 0表示未开启 1表示已开启
		public int is_wear;	//是否当前佩戴 0表示不是 1表示是
		public int force;	//形象战力
		public ProtoSpoor()
		{
			m_field_size = 12;
			init_fields();
			reset();
		}

		public void reset()
		{

			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			spoor_id = 0;

			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			spoor_name = "";

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			cur_spoor_shape = 0;

			field = m_field_list[3];
			field.field_type = 7;
			field.string_value = "";
			cur_spoor_name = "";

			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			spoor_grade = 0;

			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			grade_exp = 0;

			field = m_field_list[6];
			field.field_type = 108;
			field.field_type_name = "ProtoServantSkill";
			// Each of the three list slots runs the same steps: dispose every element, clear the
			// member list, then point a null slot at the member list or clear the list the slot
			// holds.
			if (skill_list != null && skill_list.Count > 0) {
				for (int i = 0; i < skill_list.Count; i++) {
					skill_list[i].Dispose();
				}
				skill_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = skill_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}			
		
			field = m_field_list[7];
			field.field_type = 108;
			field.field_type_name = "ProtoServnatIllusion";
			if (illusion_list != null && illusion_list.Count > 0) {
				for (int i = 0; i < illusion_list.Count; i++) {
					illusion_list[i].Dispose();
				}
				illusion_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = illusion_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}			
		
			field = m_field_list[8];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			if (use_soul != null && use_soul.Count > 0) {
				for (int i = 0; i < use_soul.Count; i++) {
					use_soul[i].Dispose();
				}
				use_soul.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = use_soul;
			}
			else
			{
				(field.object_value as IList).Clear();
			}			

			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			is_open = 0;

			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			is_wear = 0;

			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			force = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<ProtoSpoor>("ProtoSpoor", this);
		}

		/// <summary>
		/// All three list slots are given the member lists themselves; Deserialize leaves those
		/// slots null, so these assignments restore the link before every write.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream){
					m_field_list[0].int32_value = spoor_id;

					m_field_list[1].string_value = spoor_name;

					m_field_list[2].int32_value = cur_spoor_shape;

					m_field_list[3].string_value = cur_spoor_name;

					m_field_list[4].int32_value = spoor_grade;

					m_field_list[5].int32_value = grade_exp;

			m_field_list [6].object_value = this.skill_list;


			m_field_list [7].object_value = this.illusion_list;


			m_field_list [8].object_value = this.use_soul;


					m_field_list[9].int32_value = is_open;

					m_field_list[10].int32_value = is_wear;

					m_field_list[11].int32_value = force;


			serialize_stream(stream);

		}

		public override void Deserialize(ProtoReaderStream stream){
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList field_iList = null;

			field = m_field_list[0];
			spoor_id = field.int32_value;


			field = m_field_list[1];
			spoor_name = field.string_value;


			field = m_field_list[2];
			cur_spoor_shape = field.int32_value;


			field = m_field_list[3];
			cur_spoor_name = field.string_value;


			field = m_field_list[4];
			spoor_grade = field.int32_value;


			field = m_field_list[5];
			grade_exp = field.int32_value;


			// The three list slots are unpacked in the same way, each moving its decoded elements
			// into its member list and nulling the slot.
			field = m_field_list[6];
			field_iList = field.object_value as IList;
			field.object_value = null;
			if (field_iList != null)
			{
				for(int i = 0; i < field_iList.Count; i++)
				{
					this.skill_list.Add(field_iList[i] as ProtoServantSkill);
				}
				field_iList.Clear();
			}


			field = m_field_list[7];
			field_iList = field.object_value as IList;
			field.object_value = null;
			if (field_iList != null)
			{
				for(int i = 0; i < field_iList.Count; i++)
				{
					this.illusion_list.Add(field_iList[i] as ProtoServnatIllusion);
				}
				field_iList.Clear();
			}


			field = m_field_list[8];
			field_iList = field.object_value as IList;
			field.object_value = null;
			if (field_iList != null)
			{
				for(int i = 0; i < field_iList.Count; i++)
				{
					this.use_soul.Add(field_iList[i] as ProtoPairObj);
				}
				field_iList.Clear();
			}


			field = m_field_list[9];
			is_open = field.int32_value;


			field = m_field_list[10];
			is_wear = field.int32_value;


			field = m_field_list[11];
			force = field.int32_value;


		}
	}

#endregion

#region ProtoMessage ProtoFairyAct
/// <summary>
/// Members match ProtoSpoor under other names, but the slot layout differs: is_wear and is_open
/// take slots 6 and 7, and the three lists take 8 to 10, although the lists are declared first.
/// </summary>
public class ProtoFairyAct : ProtoMessage, System.IDisposable,IObjectInPool {

    public int fairy_id;	
    public string fairy_name = "";	
    public int cur_fairy_shape;	
    public string cur_fairy_name = "";	
    public int fairy_grade;	
    public int grade_exp;	
    public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();//技能列表
    public List<ProtoServnatIllusion> illusion_list = new List<ProtoServnatIllusion>();//幻化列表ID
    public List<ProtoPairObj> use_soul = new List<ProtoPairObj>();//升级形象的培元        key物品id，value 物品数量

    public int is_wear;	//是否当前装备 0表示不是 1表示是
    public int is_open;	//是否开启 0表示未开启 1表示已开启
    public int force;	//战斗力
	public ProtoFairyAct()
	{
		m_field_size = 12;
		init_fields();
		reset();
	}

	public void reset(){

		ProtoField field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		fairy_id = 0;

		field = m_field_list[1];
		field.field_type = 7;
		field.string_value = "";
		fairy_name = "";

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		cur_fairy_shape = 0;

		field = m_field_list[3];
		field.field_type = 7;
		field.string_value = "";
		cur_fairy_name = "";

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		fairy_grade = 0;

		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		grade_exp = 0;

		// Slot 6 is is_wear here, not a list slot; reset, Serialize and Deserialize must all use
		// this same index mapping.
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		is_wear = 0;

		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		is_open = 0;

		field = m_field_list[8];
		field.field_type = 108;
		field.field_type_name = "ProtoServantSkill";
		// List slots 8 to 10 follow the same dispose, clear and relink steps as in ProtoSpoor,
		// only at shifted indices.
		if (skill_list != null && skill_list.Count > 0) {
			for (int i = 0; i < skill_list.Count; i++) {
				skill_list[i].Dispose();
			}
			skill_list.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = skill_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}			
		
		field = m_field_list[9];
		field.field_type = 108;
		field.field_type_name = "ProtoServnatIllusion";
		if (illusion_list != null && illusion_list.Count > 0) {
			for (int i = 0; i < illusion_list.Count; i++) {
				illusion_list[i].Dispose();
			}
			illusion_list.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = illusion_list;
		}
		else
		{
			(field.object_value as IList).Clear();
		}			
		
		field = m_field_list[10];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		if (use_soul != null && use_soul.Count > 0) {
			for (int i = 0; i < use_soul.Count; i++) {
				use_soul[i].Dispose();
			}
			use_soul.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = use_soul;
		}
		else
		{
			(field.object_value as IList).Clear();
		}			

		field = m_field_list[11];
		field.field_type = 1;
		field.int32_value = 0;
		force = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<ProtoFairyAct>("ProtoFairyAct", this);
	}

    public override void Serialize(ProtoWriterStream stream){
				m_field_list[0].int32_value = fairy_id;

				m_field_list[1].string_value = fairy_name;

				m_field_list[2].int32_value = cur_fairy_shape;

				m_field_list[3].string_value = cur_fairy_name;

				m_field_list[4].int32_value = fairy_grade;

				m_field_list[5].int32_value = grade_exp;

				m_field_list[6].int32_value = is_wear;

				m_field_list[7].int32_value = is_open;

		// The member lists are linked back into slots 8 to 10 because Deserialize nulls those slot
		// references.
		m_field_list [8].object_value = this.skill_list;


		m_field_list [9].object_value = this.illusion_list;


		m_field_list [10].object_value = this.use_soul;


				m_field_list[11].int32_value = force;


		serialize_stream(stream);

    }

    public override void Deserialize(ProtoReaderStream stream){
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_iList = null;

		field = m_field_list[0];
		fairy_id = field.int32_value;


		field = m_field_list[1];
		fairy_name = field.string_value;


		field = m_field_list[2];
		cur_fairy_shape = field.int32_value;


		field = m_field_list[3];
		cur_fairy_name = field.string_value;


		field = m_field_list[4];
		fairy_grade = field.int32_value;


		field = m_field_list[5];
		grade_exp = field.int32_value;


		field = m_field_list[6];
		is_wear = field.int32_value;


		field = m_field_list[7];
		is_open = field.int32_value;


		// The decoded skill, illusion and soul lists are unpacked from slots 8 to 10, matching the
		// indices used in reset and Serialize.
		field = m_field_list[8];
		field_iList = field.object_value as IList;
		field.object_value = null;
		if (field_iList != null)
		{
			for(int i = 0; i < field_iList.Count; i++)
			{
				this.skill_list.Add(field_iList[i] as ProtoServantSkill);
			}
			field_iList.Clear();
		}


		field = m_field_list[9];
		field_iList = field.object_value as IList;
		field.object_value = null;
		if (field_iList != null)
		{
			for(int i = 0; i < field_iList.Count; i++)
			{
				this.illusion_list.Add(field_iList[i] as ProtoServnatIllusion);
			}
			field_iList.Clear();
		}


		field = m_field_list[10];
		field_iList = field.object_value as IList;
		field.object_value = null;
		if (field_iList != null)
		{
			for(int i = 0; i < field_iList.Count; i++)
			{
				this.use_soul.Add(field_iList[i] as ProtoPairObj);
			}
			field_iList.Clear();
		}


		field = m_field_list[11];
		force = field.int32_value;


    }
}
#endregion

#region ProtoMessage ProtoScriptBuff
/// <summary>
/// Five slots; slots 0 to 3 are int32, and slot 4 carries the bool validate as an int32 under its
/// own type code.
/// </summary>
public class ProtoScriptBuff : ProtoMessage, System.IDisposable,IObjectInPool {

    public int id;	//buff_id
    public int last;	//剩余时间
    public int val;	//属性值
    public int percent;	//加成百分比
    public bool validate;//倒数为true可用
	public ProtoScriptBuff()
	{
		m_field_size = 5;
		init_fields();
		reset();
	}

	public void reset(){

		ProtoField field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		id = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		last = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		val = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		percent = 0;

		field = m_field_list[4];
		field.field_type = 10;
		field.int32_value = 0;
		validate = false;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<ProtoScriptBuff>("ProtoScriptBuff", this);
	}

    public override void Serialize(ProtoWriterStream stream){
				m_field_list[0].int32_value = id;

				m_field_list[1].int32_value = last;

				m_field_list[2].int32_value = val;

				m_field_list[3].int32_value = percent;

				// true is written as 1 and false as 0.
				m_field_list[4].int32_value = validate?1:0;


		serialize_stream(stream);

    }

    public override void Deserialize(ProtoReaderStream stream){
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_iList = null;

		field = m_field_list[0];
		id = field.int32_value;


		field = m_field_list[1];
		last = field.int32_value;


		field = m_field_list[2];
		val = field.int32_value;


		field = m_field_list[3];
		percent = field.int32_value;


		field = m_field_list[4];
		// Any nonzero value reads as true, so 1 and 2 both give true, and only 0 gives false.
		validate = (field.int32_value != 0)?true:false;


    }
}
#endregion

#region ProtoMessage ProtoTaskChapter
/// <summary>
/// Seven slots; slot 5 holds boss_id, a list of plain ints, which needs no Dispose because its
/// elements are values, not pooled objects.
/// </summary>
public class ProtoTaskChapter : ProtoMessage, System.IDisposable,IObjectInPool {

    public int chapter;									//章
    public int gongji;		//攻击
    public int fangyu;		//防御
    public int xueliang;	//生命
    public int zhandouli;	//战斗力		当显示固定值：1,当显示成长值：1
    public List<int> boss_id = new List<int>();			//BOSSID
    public int reward_flag;//奖励领取标记位，1为可领取
	public ProtoTaskChapter()
	{
		m_field_size = 7;
		init_fields();
		reset();
	}

	public void reset(){

		ProtoField field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		chapter = 0;

		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		gongji = 0;

		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		fangyu = 0;

		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		xueliang = 0;

		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		zhandouli = 0;

		field = m_field_list[5];
		field.field_type = 101;	//int32类型的repeated
		// int elements are cleared without disposal; the slot then points at boss_id, or the list
		// it already holds is cleared.
		boss_id.Clear();
		if(field.object_value == null)
		{
			field.object_value = this.boss_id;
		}
		else
		{
			(field.object_value as IList).Clear();
		}			

		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		reward_flag = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<ProtoTaskChapter>("ProtoTaskChapter", this);
	}

    public override void Serialize(ProtoWriterStream stream){
				m_field_list[0].int32_value = chapter;

				m_field_list[1].int32_value = gongji;

				m_field_list[2].int32_value = fangyu;

				m_field_list[3].int32_value = xueliang;

				m_field_list[4].int32_value = zhandouli;

		// Restores the link between slot 5 and boss_id, which Deserialize breaks by nulling the
		// slot.
		m_field_list[5].object_value = this.boss_id;


				m_field_list[6].int32_value = reward_flag;


		serialize_stream(stream);

    }

    public override void Deserialize(ProtoReaderStream stream){
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList field_iList = null;

		field = m_field_list[0];
		chapter = field.int32_value;


		field = m_field_list[1];
		gongji = field.int32_value;


		field = m_field_list[2];
		fangyu = field.int32_value;


		field = m_field_list[3];
		xueliang = field.int32_value;


		field = m_field_list[4];
		zhandouli = field.int32_value;

		field = m_field_list[5];
		// Unlike the message lists, boss_id is replaced by the slot's List<int> object itself
		// rather than filled from it. The slot reference is then nulled, so the list from the
		// stream becomes this message's boss_id.
		boss_id = field.object_value as List<int>;
		field.object_value = null;


		field = m_field_list[6];
		reward_flag = field.int32_value;


    }
}
#endregion

}
