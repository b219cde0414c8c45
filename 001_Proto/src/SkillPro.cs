/*
 * Skill, revive and combat-broadcast messages on the same ProtoField slot scheme. The constructor
 * sets the slot count, calls init_fields, then reset. Serialize copies fields into slots, then
 * calls serialize_stream; Deserialize resets, runs unserialize_stream and copies the slots back.
 * Some classes also hold nested ProtoCoord or ProtoFightInfo messages, taken from ProtoFactory at
 * construction and reset in place afterwards. On Deserialize, a nested message is disposed and
 * replaced by the decoded one, id lists are adopted whole, and lists of nested messages are copied
 * into the message's own list. Dispose returns the instance to ProtoFactory's pool by class name.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 10400201 请求释放技能
	/// </summary>
	public class Proto10400201 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int skill_id;									// 技能编号
		/// <summary>
		/// A list of nested ProtoSkillTarget messages (code 108), unlike target_list in the skill
		/// broadcast below, which is a List&lt;long&gt;. reset disposes each element.
		/// </summary>
		public List<ProtoSkillTarget> target_list = new List<ProtoSkillTarget>();								// 攻击目标(敌人ID & 剩余血量)
		public int skill_step;									// 技能步数
		public float angle;										// 角度
		public long target_id;									// 目标id
		/// <summary>
		/// Field initializers run before the constructor body. The constructor's reset therefore
		/// finds cur_coord non-null and resets it rather than building another one from the
		/// factory.
		/// </summary>
		public ProtoCoord cur_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;								// 当前坐标
		public ProtoCoord skill_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;								// 施法坐标

		public Proto10400201()
		{
			// Seven slots in this order: skill_id, target_list, skill_step, angle, target_id,
			// cur_coord, skill_coord. reset, Serialize and Deserialize all use these indexes.
			m_field_size = 7;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoSkillTarget";
			if(null != target_list && target_list.Count > 0){
				for(int i = 0; i < target_list.Count; ++i){
					target_list[i].Dispose();
				}
				target_list.Clear();
			}
			if(null == field.object_value){
				field.object_value = target_list;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			skill_step = 0;
			field = m_field_list[3];
			// Code 5 is paired with float_value; angle is the only float among these messages.
			field.field_type = 5;
			field.float_value = 0f;
			angle = 0f;
			field = m_field_list[4];
			// Code 2 is paired with int64_value, used here for ids and for long amounts such as
			// blood.
			field.field_type = 2;
			field.int64_value = 0;
			target_id = 0;
			field = m_field_list[5];
			// Code 8 marks a single nested message whose class is named by field_type_name. The
			// slot is rebound to cur_coord unconditionally at the end, unlike list slots, which
			// are bound only when empty.
			field.field_type = 8;
			field.field_type_name = "ProtoCoord";
			// Resets the coordinate in place when one is present. The factory branch covers
			// cur_coord being null, which Deserialize leaves when the slot held no ProtoCoord.
			if(null != cur_coord){
				cur_coord.reset();
			}else{
				cur_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = cur_coord;
			field = m_field_list[6];
			field.field_type = 8;
			field.field_type_name = "ProtoCoord";
			if(null != skill_coord){
				skill_coord.reset();
			}else{
				skill_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = skill_coord;
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto10400201>("Proto10400201", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = skill_id;
			m_field_list[1].object_value = target_list;
			m_field_list[2].int32_value = skill_step;
			m_field_list[3].float_value = angle;
			m_field_list[4].int64_value = target_id;
			// Both coordinates are placed in their slots by reference, not copied.
			m_field_list[5].object_value = cur_coord;
			m_field_list[6].object_value = skill_coord;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			skill_id = field.int32_value;
			field = m_field_list[1];
			// Target entries are copied into target_list, which keeps its instance. The decoded
			// list is then emptied so each target has one holder.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(null != list){
				for (int i = 0; i < list.Count;++i){
					target_list.Add(list[i] as ProtoSkillTarget);
				}
				list.Clear();
			}
			field = m_field_list[2];
			skill_step = field.int32_value;
			field = m_field_list[3];
			angle = field.float_value;
			field = m_field_list[4];
			target_id = field.int64_value;
			field = m_field_list[5];
			// The current coordinate is disposed before the decoded one replaces it. A reference
			// taken to cur_coord before Deserialize afterwards points at an object that has had
			// Dispose called.
			if(null != cur_coord){
				cur_coord.Dispose();
			}
			// If the slot held nothing or another type, the as-cast leaves cur_coord null until
			// the next reset creates a fresh one.
			cur_coord = field.object_value as ProtoCoord;
			// Detaching the slot leaves the decoded coordinate held only by this message; the next
			// reset rebinds it.
			field.object_value = null;
			field = m_field_list[6];
			if(null != skill_coord){
				skill_coord.Dispose();
			}
			skill_coord = field.object_value as ProtoCoord;
			field.object_value = null;
		}
	}

	/// <summary>
	/// 请求复活
	/// </summary>
	public class Proto10400203 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int relive;										// 复活原地/复活点(0-原地,1-复活点)
		public int item_id;										// 物品编号(0-不使用物品)

		public Proto10400203()
		{
			m_field_size = 2;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			relive = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto10400203>("Proto10400203", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Both values are copied as given, with no range check, so a value outside the codes
			// listed on the fields is sent unchanged.
			m_field_list[0].int32_value = relive;
			m_field_list[1].int32_value = item_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			relive = field.int32_value;
			field = m_field_list[1];
			item_id = field.int32_value;
		}
	}

	/// <summary>
	/// 50400203 角色死亡时发送死亡通知
	/// </summary>
	public class Proto50400203 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int scene_id;									// 场景ID
		public int space_id;									// 场景子ID
		public long cur_blood;									// 当前剩余血量
		/// <summary>
		/// Created from the factory at construction. reset clears it in place, and Deserialize
		/// disposes it and takes the decoded coordinate.
		/// </summary>
		public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;														// 坐标
		public int cur_magic;									// 当前魔法值

		public Proto50400203()
		{
			// Five slots. The coordinate sits in slot 3, between the blood value and cur_magic,
			// and Serialize and Deserialize follow that order.
			m_field_size = 5;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			space_id = 0;
			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0;
			cur_blood = 0;
			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "ProtoCoord";
			if(null != coord){
				coord.reset();
			}else{
				coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = coord;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			cur_magic = 0;
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto50400203>("Proto50400203", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = scene_id;
			m_field_list[1].int32_value = space_id;
			m_field_list[2].int64_value = cur_blood;
			m_field_list[3].object_value = coord;
			m_field_list[4].int32_value = cur_magic;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			scene_id = field.int32_value;
			field = m_field_list[1];
			space_id = field.int32_value;
			field = m_field_list[2];
			cur_blood = field.int64_value;
			field = m_field_list[3];
			// Same dispose-then-replace step as in the skill request. coord ends up null if the
			// slot held no ProtoCoord.
			if(null != coord){
				coord.Dispose();
			}
			coord = field.object_value as ProtoCoord;
			field.object_value = null;
			field = m_field_list[4];
			cur_magic = field.int32_value;
		}
	}

	/// <summary>
	/// 80400201 技能释放广播
	/// </summary>
	public class Proto80400201 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long fighter_id;									// 战斗者角色ID
		public int skill_id;									// 技能ID
		public int skill_level;									// 技能等级
		public ProtoCoord skill_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;						// 技能坐标
		/// <summary>
		/// Plain role ids (code 102) rather than nested messages, so Deserialize swaps in the
		/// decoded list instead of copying elements.
		/// </summary>
		public List<long> target_list = new List<long>();									// 目标角色ID
		public int skill_step;									// 技能步数
		public long target_id;									// 目标角色ID

		public Proto80400201()
		{
			m_field_size = 7;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			fighter_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			skill_level = 0;
			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "ProtoCoord";
			if(null != skill_coord){
				skill_coord.reset();
			}else{
				skill_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = skill_coord;
			field = m_field_list[4];
			field.field_type = 102;
			target_list.Clear();
			if(null == field.object_value){
				field.object_value = target_list;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			skill_step = 0;
			field = m_field_list[6];
			field.field_type = 2;
			field.int64_value = 0;
			target_id = 0;
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto80400201>("Proto80400201", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].int32_value = skill_id;
			m_field_list[2].int32_value = skill_level;
			m_field_list[3].object_value = skill_coord;
			m_field_list[4].object_value = target_list;
			m_field_list[5].int32_value = skill_step;
			m_field_list[6].int64_value = target_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			fighter_id = field.int64_value;
			field = m_field_list[1];
			skill_id = field.int32_value;
			field = m_field_list[2];
			skill_level = field.int32_value;
			field = m_field_list[3];
			if(null != skill_coord){
				skill_coord.Dispose();
			}
			// skill_coord may be null after this line; the next reset then creates one from the
			// factory.
			skill_coord = field.object_value as ProtoCoord;
			field.object_value = null;
			field = m_field_list[4];
			// target_list becomes the decoded list and slot 4 is emptied. The next reset clears
			// the list and binds it to slot 4 again.
			target_list = field.object_value as List<long>;
			field.object_value = null;
			field = m_field_list[5];
			skill_step = field.int32_value;
			field = m_field_list[6];
			target_id = field.int64_value;
		}
	}

	/// <summary>
	/// 80400202 战斗信息广播
	/// </summary>
	public class Proto80400202 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long fighter_id;									// 战斗者角色ID
		/// <summary>
		/// Created from the factory when the message is constructed. It is reset, disposed and
		/// replaced in the same way as the coordinates in the other classes.
		/// </summary>
		public ProtoFightInfo fight_info = ProtoFactory.Instance().create_instance("ProtoFightInfo") as ProtoFightInfo;						// 战斗信息

		public Proto80400202()
		{
			m_field_size = 2;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			fighter_id = 0;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoFightInfo";
			if(null != fight_info){
				fight_info.reset();
			}else{
				fight_info = ProtoFactory.Instance().create_instance("ProtoFightInfo") as ProtoFightInfo;
			}
			field.object_value = fight_info;
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto80400202>("Proto80400202", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].object_value = fight_info;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			fighter_id = field.int64_value;
			field = m_field_list[1];
			// The previous fight_info is disposed before the decoded one takes its place. If the
			// slot held none, fight_info stays null until the next reset creates one.
			if(null != fight_info){
				fight_info.Dispose();
			}
			fight_info = field.object_value as ProtoFightInfo;
			field.object_value = null;
		}
	}

	/// <summary>
	/// 80400203 角色状态信息广播
	/// </summary>
	public class Proto80400203 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long fighter_id;									// 战斗者角色ID
		/// <summary>
		/// Int ids sent with code 101 and adopted whole on Deserialize, like the long id lists.
		/// </summary>
		public List<int> status_id_list = new List<int>();								// 战斗状态ID集合
		/// <summary>
		/// Nested ProtoStatus messages, disposed on each reset and copied element by element on
		/// Deserialize.
		/// </summary>
		public List<ProtoStatus> status_list = new List<ProtoStatus>();								// 战斗状态列表

		public Proto80400203()
		{
			m_field_size = 3;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			fighter_id = 0;
			field = m_field_list[1];
			// Code 101 is the code paired with a List<int> in object_value.
			field.field_type = 101;
			status_id_list.Clear();
			if(null == field.object_value){
				field.object_value = status_id_list;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoStatus";
			if(null != status_list && status_list.Count > 0){
				for(int i = 0; i < status_list.Count; ++i){
					status_list[i].Dispose();
				}
				status_list.Clear();
			}
			if(null == field.object_value){
				field.object_value = status_list;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto80400203>("Proto80400203", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].object_value = status_id_list;
			m_field_list[2].object_value = status_list;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			fighter_id = field.int64_value;
			field = m_field_list[1];
			status_id_list = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[2];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			// For example, 2 decoded statuses end up in status_list and the decoded list is
			// emptied. If unserialize_stream left no list, status_list stays empty from reset.
			if(null != list){
				for (int i = 0; i < list.Count;++i){
					status_list.Add(list[i] as ProtoStatus);
				}
				list.Clear();
			}
		}
	}

	/// <summary>
	/// 80400205 战斗状态广播
	/// </summary>
	public class Proto80400205 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long fighter_id;									// 战斗者角色ID
		public int status;										// 战斗状态(0-普通,1-战斗中)

		public Proto80400205()
		{
			m_field_size = 2;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			fighter_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			status = 0;
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto80400205>("Proto80400205", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// fighter_id uses an int64 slot and status an int32 slot. status is sent as set, with
			// no check against the values listed on the field.
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].int32_value = status;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			fighter_id = field.int64_value;
			field = m_field_list[1];
			status = field.int32_value;
		}
	}

	/// <summary>
	/// 80400206 战斗者属性广播
	/// </summary>
	public class Proto80400206 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int force;										// 战力
		public int level;										// 等级
		public int attack;										// 攻击
		public int defence;										// 防御
		public long max_blood;									// 总血量
		public int hit;											// 命中
		public int avoid;										// 闪避
		public int crit;										// 暴击
		public int toughness;									// 韧性
		public int pk;											// pk
		public int attack_lower;								// 物理下限
		public int attack_upper;								// 物理上限
		public int max_magic;									// 魔法值
		public int damage_per;									// 增加伤害百分比
		public int reduction_per;								// 减免伤害百分比

		public Proto80400206()
		{
			// Fifteen slots, one per field in declaration order. max_blood in slot 4 is the only
			// int64; the rest are int32.
			m_field_size = 15;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			// Each slot gets its type code and a zero value along with its field, so a reused
			// instance starts with every stat at 0.
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			force = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			level = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			attack = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			defence = 0;
			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = 0;
			max_blood = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			hit = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			avoid = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			crit = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			toughness = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			pk = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			attack_lower = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			attack_upper = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			max_magic = 0;
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			damage_per = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			reduction_per = 0;
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto80400206>("Proto80400206", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Indexes 0 to 14 follow declaration order. Inserting a stat means shifting every
			// later index in reset and Deserialize as well and raising m_field_size.
			m_field_list[0].int32_value = force;
			m_field_list[1].int32_value = level;
			m_field_list[2].int32_value = attack;
			m_field_list[3].int32_value = defence;
			m_field_list[4].int64_value = max_blood;
			m_field_list[5].int32_value = hit;
			m_field_list[6].int32_value = avoid;
			m_field_list[7].int32_value = crit;
			m_field_list[8].int32_value = toughness;
			m_field_list[9].int32_value = pk;
			m_field_list[10].int32_value = attack_lower;
			m_field_list[11].int32_value = attack_upper;
			m_field_list[12].int32_value = max_magic;
			m_field_list[13].int32_value = damage_per;
			m_field_list[14].int32_value = reduction_per;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Any stat the stream leaves unwritten stays 0 from this reset.
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			force = field.int32_value;
			field = m_field_list[1];
			level = field.int32_value;
			field = m_field_list[2];
			attack = field.int32_value;
			field = m_field_list[3];
			defence = field.int32_value;
			field = m_field_list[4];
			max_blood = field.int64_value;
			field = m_field_list[5];
			hit = field.int32_value;
			field = m_field_list[6];
			avoid = field.int32_value;
			field = m_field_list[7];
			crit = field.int32_value;
			field = m_field_list[8];
			toughness = field.int32_value;
			field = m_field_list[9];
			pk = field.int32_value;
			field = m_field_list[10];
			attack_lower = field.int32_value;
			field = m_field_list[11];
			attack_upper = field.int32_value;
			field = m_field_list[12];
			max_magic = field.int32_value;
			field = m_field_list[13];
			damage_per = field.int32_value;
			field = m_field_list[14];
			reduction_per = field.int32_value;
		}
	}
}
