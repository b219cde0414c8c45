/*
 * Moves game data between plain public fields and an array of field slots, m_field_list, which the
 * inherited serialize_stream and unserialize_stream work on. Each class follows one cycle: the
 * constructor sets the slot count and calls reset; reset stamps each slot's type code and default
 * value; Serialize copies fields into slots and then writes; Deserialize resets, reads, and copies
 * slots back into fields. A slot's index is its field number from the comments minus one, so
 * reset, Serialize and Deserialize in one class must use the same index. List slots, and the two
 * ProtoFightPro slots of ProtoMountInfo, hold object references that pass back and forth between
 * slot and field. Dispose passes an instance to ProtoFactory.recycle_instance under its class name
 * string.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto{
	/// <summary>
	/// Holds two int slots and a ProtoPairObj list at index 2. Because the list is the last slot,
	/// reset can return as soon as the list is bound.
	/// </summary>
	public class ProtoWaveReward: ProtoMessage, IDisposable, IObjectInPool{
		public int wave;
		public int amount;
		/// <summary>
		/// Serialize always rebinds slot 2 to the current obj, so a list assigned here is picked up
		/// on the next write. reset binds obj only when the slot is empty.
		/// </summary>
		public List<ProtoPairObj> obj = new List<ProtoPairObj>();

		/// <summary>
		/// m_field_size is set before init_fields runs. reset then indexes m_field_list from 0 to
		/// m_field_size - 1, here 0 to 2, so adding a field needs both a larger count and a new
		/// index.
		/// </summary>
		public ProtoWaveReward()
		{
			m_field_size = 3;
			init_fields();
			// Running reset at construction gives each slot its type code before any Serialize
			// call. Serialize writes only values and never the type.
			reset();
		}

		/// <summary>
		/// Returns the fields and their slots to defaults: ints to 0 and the list to empty. It runs
		/// at construction and at the start of every Deserialize.
		/// </summary>
		public void reset()
		{
			// 字段 1,波数
			ProtoField _field = m_field_list[0];
			// Type code 1 is set together with int32_value, as it is on every int slot in this
			// file.
			_field.field_type = 1;
			_field.int32_value = 0;
			this.wave = 0;

			// 字段 2,奖励数量
			_field = m_field_list[1];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.amount = 0;

			// 字段 3,机关
			_field = m_field_list[2];
			// Code 108 is the one set on every list slot in this file, and field_type_name records
			// the element type.
			_field.field_type = 108;
			_field.field_type_name = "ProtoPairObj";
			// Each element's Dispose is called before the list is cleared, so with three pairs
			// Dispose runs three times and obj ends empty. A null obj skips this step and is not
			// recreated.
			if(this.obj != null && this.obj.Count  > 0 )
			{
				for(int _item = 0; _item < this.obj.Count ; _item++)
				{
					this.obj[_item].Dispose();
				}
				this.obj.Clear();
			}
			// The slot is empty after Deserialize, so the next reset binds obj again. After
			// Serialize the slot already holds obj, so the Clear below empties that same list.
			if(_field.object_value == null)
			{
				_field.object_value = this.obj;
				return;
			}
			(_field.object_value as System.Collections.IList).Clear();
		}

		/// <summary>
		/// Declared new, so it hides rather than overrides any inherited Dispose. Because the class
		/// lists IDisposable itself, calls through that interface still reach this method. The
		/// instance goes to ProtoFactory keyed by the string "ProtoWaveReward".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoWaveReward>("ProtoWaveReward",this);

		}


		/// <summary>
		/// Copies wave and amount into their int32 slots and puts the live obj reference into slot
		/// 2, not a copy. After this call the slot and the field are the same list.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,波数
			m_field_list[0].int32_value = this.wave;

			//编码 字段 2,奖励数量
			m_field_list[1].int32_value = this.amount;

			//编码 字段 3,机关
			m_field_list[2].object_value = this.obj;


			serialize_stream(stream);
		}

		/// <summary>
		/// reset comes first, so any slot the stream does not set keeps its default of 0 or an
		/// empty list instead of a value from earlier use of this pooled instance.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			// The fields are read back only after unserialize_stream has filled the slots.
			unserialize_stream(stream);

			ProtoField _field = null;
			IList _item_list = null;

			//解码 字段 1,波数
			_field = m_field_list[0];
			this.wave = _field.int32_value;

			//解码 字段 2,奖励数量
			_field = m_field_list[1];
			this.amount = _field.int32_value;

			//解码 字段 3,机关
			_field = m_field_list[2];
			// The list the decoder left in slot 2 is taken out and the slot is set to null. That
			// lets the next reset bind obj instead of clearing this list.
			_item_list = _field.object_value as IList;
			_field.object_value = null;
			// Elements are copied into obj through as, so an element of another type becomes a
			// null entry rather than throwing. The loop re-reads Count on each pass, so the slot
			// list must be a different object from obj. Example: a decoded list of two pairs
			// leaves obj with two entries and the source list empty.
			if(_item_list != null)
			{
				for(int _item = 0; _item < _item_list.Count; _item++)
				{
					this.obj.Add(_item_list[_item] as ProtoPairObj);
				}
				// Clearing the source drops its references, so the pairs are held by obj alone.
				// The pairs are not disposed here.
				_item_list.Clear();
			}

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Holds scalars only. The slot order is role_id, role_name, wave, is_cheer, is_encourage,
	/// which differs from the order the fields are declared in, so go by slot index when editing.
	/// </summary>
	public class ProtoPlayerCheer: ProtoMessage, IDisposable, IObjectInPool{
		public long role_id;
		public int wave;
		public int is_cheer;
		public int is_encourage;
		public string role_name = "";

		/// <summary>
		/// Sets five slots, so reset and the copy methods use indices 0 to 4.
		/// </summary>
		public ProtoPlayerCheer()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		/// <summary>
		/// This message has no object slots, so reset only writes type codes and zeroes. Code 2
		/// goes with int64_value and code 7 with string_value, as on every long and string slot in
		/// this file.
		/// </summary>
		public void reset()
		{
			// 字段 1,玩家ID
			ProtoField _field = m_field_list[0];
			_field.field_type = 2;
			_field.int64_value = 0;
			this.role_id = 0;

			// 字段 2,玩家名
			_field = m_field_list[1];
			_field.field_type = 7;
			_field.string_value = "";
			this.role_name = "";

			// 字段 3,波数
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.wave = 0;

			// 字段 4,是否助威
			_field = m_field_list[3];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.is_cheer = 0;

			// 字段 5,是否砸场子
			_field = m_field_list[4];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.is_encourage = 0;
		}

		/// <summary>
		/// Uses the same pool hand-off as the other classes, keyed by "ProtoPlayerCheer".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoPlayerCheer>("ProtoPlayerCheer",this);

		}


		/// <summary>
		/// role_id goes to int64_value and role_name to string_value, matching the type codes reset
		/// set on slots 0 and 1.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,玩家ID
			m_field_list[0].int64_value = this.role_id;

			//编码 字段 2,玩家名
			m_field_list[1].string_value = this.role_name;

			//编码 字段 3,波数
			m_field_list[2].int32_value = this.wave;

			//编码 字段 4,是否助威
			m_field_list[3].int32_value = this.is_cheer;

			//编码 字段 5,是否砸场子
			m_field_list[4].int32_value = this.is_encourage;


			serialize_stream(stream);
		}

		/// <summary>
		/// With no list or object slots, decoding copies each slot straight back after reset and
		/// unserialize_stream.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;

			//解码 字段 1,玩家ID
			_field = m_field_list[0];
			this.role_id = _field.int64_value;

			//解码 字段 2,玩家名
			_field = m_field_list[1];
			this.role_name = _field.string_value;

			//解码 字段 3,波数
			_field = m_field_list[2];
			this.wave = _field.int32_value;

			//解码 字段 4,是否助威
			_field = m_field_list[3];
			this.is_cheer = _field.int32_value;

			//解码 字段 5,是否砸场子
			_field = m_field_list[4];
			this.is_encourage = _field.int32_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Uses the same five-slot layout as ProtoPlayerCheer for role_id and role_name, with type,
	/// is_active and time in slots 2 to 4.
	/// </summary>
	public class ProtoCheerRecord: ProtoMessage, IDisposable, IObjectInPool{
		public long role_id;
		public int type;
		public int is_active;
		/// <summary>
		/// time is an int carried in an int32 slot, unlike the long tick of ProtoWavePlayer, so its
		/// values must fit in the int range.
		/// </summary>
		public int time;
		public string role_name = "";

		/// <summary>
		/// Sets five slots, indices 0 to 4.
		/// </summary>
		public ProtoCheerRecord()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		/// <summary>
		/// Resets two identity slots and three int slots. type starts at 0, which is not one of the
		/// values listed for it.
		/// </summary>
		public void reset()
		{
			// 字段 1,玩家ID
			ProtoField _field = m_field_list[0];
			_field.field_type = 2;
			_field.int64_value = 0;
			this.role_id = 0;

			// 字段 2,玩家名
			_field = m_field_list[1];
			_field.field_type = 7;
			_field.string_value = "";
			this.role_name = "";

			// 字段 3,记录类型 1:开始助威，2:开始砸场子，3:胜利，4:失败
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.type = 0;

			// 字段 4,是否激活
			_field = m_field_list[3];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.is_active = 0;

			// 字段 5,时间戳
			_field = m_field_list[4];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.time = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoCheerRecord".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoCheerRecord>("ProtoCheerRecord",this);

		}


		/// <summary>
		/// type is copied as it is. Nothing here limits it to the listed record kinds.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,玩家ID
			m_field_list[0].int64_value = this.role_id;

			//编码 字段 2,玩家名
			m_field_list[1].string_value = this.role_name;

			//编码 字段 3,记录类型 1:开始助威，2:开始砸场子，3:胜利，4:失败
			m_field_list[2].int32_value = this.type;

			//编码 字段 4,是否激活
			m_field_list[3].int32_value = this.is_active;

			//编码 字段 5,时间戳
			m_field_list[4].int32_value = this.time;


			serialize_stream(stream);
		}

		/// <summary>
		/// Copies the five slots back in index order after reset and unserialize_stream.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;

			//解码 字段 1,玩家ID
			_field = m_field_list[0];
			this.role_id = _field.int64_value;

			//解码 字段 2,玩家名
			_field = m_field_list[1];
			this.role_name = _field.string_value;

			//解码 字段 3,记录类型 1:开始助威，2:开始砸场子，3:胜利，4:失败
			_field = m_field_list[2];
			this.type = _field.int32_value;

			//解码 字段 4,是否激活
			_field = m_field_list[3];
			this.is_active = _field.int32_value;

			//解码 字段 5,时间戳
			_field = m_field_list[4];
			this.time = _field.int32_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Holds four scalar slots in the order role_id, name, rank, amount, which differs from the
	/// field declaration order.
	/// </summary>
	public class ProtoRechargeRank: ProtoMessage, IDisposable, IObjectInPool{
		public long role_id;
		public int rank;
		public int amount;
		public string name = "";

		/// <summary>
		/// Sets four slots, indices 0 to 3.
		/// </summary>
		public ProtoRechargeRank()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		/// <summary>
		/// Resets role_id as a long, name as a string, and rank and amount as ints.
		/// </summary>
		public void reset()
		{
			// 字段 1,玩家ID
			ProtoField _field = m_field_list[0];
			_field.field_type = 2;
			_field.int64_value = 0;
			this.role_id = 0;

			// 字段 2,名字
			_field = m_field_list[1];
			_field.field_type = 7;
			_field.string_value = "";
			this.name = "";

			// 字段 3,排名
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.rank = 0;

			// 字段 4,充值数量
			_field = m_field_list[3];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.amount = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoRechargeRank".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoRechargeRank>("ProtoRechargeRank",this);

		}


		/// <summary>
		/// Copies each field into the slot whose type code reset chose for it.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,玩家ID
			m_field_list[0].int64_value = this.role_id;

			//编码 字段 2,名字
			m_field_list[1].string_value = this.name;

			//编码 字段 3,排名
			m_field_list[2].int32_value = this.rank;

			//编码 字段 4,充值数量
			m_field_list[3].int32_value = this.amount;


			serialize_stream(stream);
		}

		/// <summary>
		/// rank and amount come back exactly as decoded. Nothing here checks their range or their
		/// order across entries.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;

			//解码 字段 1,玩家ID
			_field = m_field_list[0];
			this.role_id = _field.int64_value;

			//解码 字段 2,名字
			_field = m_field_list[1];
			this.name = _field.string_value;

			//解码 字段 3,排名
			_field = m_field_list[2];
			this.rank = _field.int32_value;

			//解码 字段 4,充值数量
			_field = m_field_list[3];
			this.amount = _field.int32_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Mixes int slots with two nested ProtoFightPro slots (prop at 3, temp at 5) and a ProtoSkill
	/// list at 6. The nested objects move between slot and field by reference.
	/// </summary>
	public class ProtoMountInfo: ProtoMessage, IDisposable, IObjectInPool{
		public int mount_grade;
		public int mount_shape;
		public int force;
		public int type;
		public int act_shape;
		/// <summary>
		/// Field initializers run before the constructor body, so prop and temp already exist when
		/// the constructor's reset runs, and reset takes its reset-in-place branch for them.
		/// </summary>
		public ProtoFightPro prop = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
		public ProtoFightPro temp = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
		public List<ProtoSkill> skill = new List<ProtoSkill>();

		/// <summary>
		/// Sets eight slots, indices 0 to 7.
		/// </summary>
		public ProtoMountInfo()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}

		/// <summary>
		/// Restores ints to 0, resets or recreates the two nested objects, and empties the skill
		/// list.
		/// </summary>
		public void reset()
		{
			// 字段 1,坐骑阶数
			ProtoField _field = m_field_list[0];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.mount_grade = 0;

			// 字段 2,坐骑造型
			_field = m_field_list[1];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.mount_shape = 0;

			// 字段 3,坐骑战力
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.force = 0;

			// 字段 4,坐骑属性
			_field = m_field_list[3];
			// Code 8 is set on both nested-object slots in this file, with ProtoFightPro as the
			// type name.
			_field.field_type = 8;
			_field.field_type_name = "ProtoFightPro";
			// An existing prop is reset in place. A null prop, which Deserialize leaves when the
			// slot held no ProtoFightPro, is replaced by a new factory instance. Either way the
			// slot then points at prop.
			if(this.prop != null)
			{
				this.prop.reset();
			}
			else
			{
				this.prop = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
			}
			_field.object_value = this.prop;

			// 字段 5,招募进度
			_field = m_field_list[4];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.type = 0;

			// 字段 6,临时属性
			_field = m_field_list[5];
			_field.field_type = 8;
			_field.field_type_name = "ProtoFightPro";
			// temp follows the same reset-or-create rule as prop and is bound to slot 5.
			if(this.temp != null)
			{
				this.temp.reset();
			}
			else
			{
				this.temp = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
			}
			_field.object_value = this.temp;

			// 字段 7,技能信息
			_field = m_field_list[6];
			_field.field_type = 108;
			_field.field_type_name = "ProtoSkill";
			// Disposes each skill entry before clearing, as the other list slots do.
			if(this.skill != null && this.skill.Count  > 0 )
			{
				for(int _item = 0; _item < this.skill.Count ; _item++)
				{
					this.skill[_item].Dispose();
				}
				this.skill.Clear();
			}
			// This list is not the last slot, so an else branch takes the place of an early return
			// and reset goes on to slot 7.
			if(_field.object_value == null)
			{
				_field.object_value = this.skill;
			}
			else
			{
				(_field.object_value as System.Collections.IList).Clear();
			}

			// 字段 8,激活造型
			_field = m_field_list[7];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.act_shape = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoMountInfo".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoMountInfo>("ProtoMountInfo",this);

		}


		/// <summary>
		/// prop, temp and skill go into their slots by reference, so after this call the slots and
		/// fields share the same objects.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,坐骑阶数
			m_field_list[0].int32_value = this.mount_grade;

			//编码 字段 2,坐骑造型
			m_field_list[1].int32_value = this.mount_shape;

			//编码 字段 3,坐骑战力
			m_field_list[2].int32_value = this.force;

			//编码 字段 4,坐骑属性
			m_field_list[3].object_value = this.prop;

			//编码 字段 5,招募进度
			m_field_list[4].int32_value = this.type;

			//编码 字段 6,临时属性
			m_field_list[5].object_value = this.temp;

			//编码 字段 7,技能信息
			m_field_list[6].object_value = this.skill;

			//编码 字段 8,激活造型
			m_field_list[7].int32_value = this.act_shape;


			serialize_stream(stream);
		}

		/// <summary>
		/// reset runs first, so prop and temp are bound in their slots before decoding begins.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;
			IList _item_list = null;

			//解码 字段 1,坐骑阶数
			_field = m_field_list[0];
			this.mount_grade = _field.int32_value;

			//解码 字段 2,坐骑造型
			_field = m_field_list[1];
			this.mount_shape = _field.int32_value;

			//解码 字段 3,坐骑战力
			_field = m_field_list[2];
			this.force = _field.int32_value;

			//解码 字段 4,坐骑属性
			_field = m_field_list[3];
			// The current prop is disposed before it is replaced, so the slot must hold a
			// different instance. If the slot holds no ProtoFightPro, as gives null and prop stays
			// null until the next reset recreates it.
			if(this.prop != null){
				this.prop.Dispose();
			}
			this.prop = _field.object_value as ProtoFightPro;
			// Nulling the slot leaves the decoded prop held by the field alone. The next reset
			// then resets that object and binds it again.
			_field.object_value = null;

			//解码 字段 5,招募进度
			_field = m_field_list[4];
			this.type = _field.int32_value;

			//解码 字段 6,临时属性
			_field = m_field_list[5];
			// temp goes through the same dispose-and-take step on slot 5.
			if(this.temp != null){
				this.temp.Dispose();
			}
			this.temp = _field.object_value as ProtoFightPro;
			_field.object_value = null;

			//解码 字段 7,技能信息
			_field = m_field_list[6];
			// Moves the decoded ProtoSkill entries into skill and empties the source list,
			// following the pattern of the other list slots.
			_item_list = _field.object_value as IList;
			_field.object_value = null;
			if(_item_list != null)
			{
				for(int _item = 0; _item < _item_list.Count; _item++)
				{
					this.skill.Add(_item_list[_item] as ProtoSkill);
				}
				_item_list.Clear();
			}

			//解码 字段 8,激活造型
			_field = m_field_list[7];
			// act_shape is read last from slot 7, after the object slots have been handed over.
			this.act_shape = _field.int32_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Has two list slots, pack_item_list at 1 and parts at 2, ahead of seven int slots. Both list
	/// blocks in reset therefore use else branches instead of returning.
	/// </summary>
	public class ProtoEquipList: ProtoMessage, IDisposable, IObjectInPool{
		public int pack_type;
		public int fairy_act_shape;
		public int magic_weapon_shape;
		public int spoor_shape;
		public int wing_shape;
		public int weapon;
		public int clothes;
		public List<ProtoItem> pack_item_list = new List<ProtoItem>();
		public List<ProtoEquiptPart> parts = new List<ProtoEquiptPart>();

		/// <summary>
		/// Sets nine slots, indices 0 to 8.
		/// </summary>
		public ProtoEquipList()
		{
			m_field_size = 9;
			init_fields();
			reset();
		}

		/// <summary>
		/// Empties both lists, disposing their elements, and zeroes the seven int slots.
		/// </summary>
		public void reset()
		{
			// 字段 1,整理里包类型
			ProtoField _field = m_field_list[0];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.pack_type = 0;

			// 字段 2,列
			_field = m_field_list[1];
			_field.field_type = 108;
			_field.field_type_name = "ProtoItem";
			// Disposes each pack item before clearing, so the pooled items are not kept by this
			// message after reset.
			if(this.pack_item_list != null && this.pack_item_list.Count  > 0 )
			{
				for(int _item = 0; _item < this.pack_item_list.Count ; _item++)
				{
					this.pack_item_list[_item].Dispose();
				}
				this.pack_item_list.Clear();
			}
			if(_field.object_value == null)
			{
				_field.object_value = this.pack_item_list;
			}
			else
			{
				(_field.object_value as System.Collections.IList).Clear();
			}

			// 字段 3,已经穿着装备信息
			_field = m_field_list[2];
			_field.field_type = 108;
			_field.field_type_name = "ProtoEquiptPart";
			// Applies the same dispose-then-clear step to parts.
			if(this.parts != null && this.parts.Count  > 0 )
			{
				for(int _item = 0; _item < this.parts.Count ; _item++)
				{
					this.parts[_item].Dispose();
				}
				this.parts.Clear();
			}
			// Binds parts only when the slot is empty; otherwise it clears the list the slot
			// already holds.
			if(_field.object_value == null)
			{
				_field.object_value = this.parts;
			}
			else
			{
				(_field.object_value as System.Collections.IList).Clear();
			}

			// 字段 4,仙剑造型
			_field = m_field_list[3];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.fairy_act_shape = 0;

			// 字段 5,魔剑造型
			_field = m_field_list[4];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.magic_weapon_shape = 0;

			// 字段 6,脚印造型
			_field = m_field_list[5];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.spoor_shape = 0;

			// 字段 7,羽翼造型
			_field = m_field_list[6];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.wing_shape = 0;

			// 字段 8,主手
			_field = m_field_list[7];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.weapon = 0;

			// 字段 9,胸甲
			_field = m_field_list[8];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.clothes = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoEquipList".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoEquipList>("ProtoEquipList",this);

		}


		/// <summary>
		/// Both lists go into their slots by reference and the ints by value before
		/// serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,整理里包类型
			m_field_list[0].int32_value = this.pack_type;

			//编码 字段 2,列
			m_field_list[1].object_value = this.pack_item_list;

			//编码 字段 3,已经穿着装备信息
			m_field_list[2].object_value = this.parts;

			//编码 字段 4,仙剑造型
			m_field_list[3].int32_value = this.fairy_act_shape;

			//编码 字段 5,魔剑造型
			m_field_list[4].int32_value = this.magic_weapon_shape;

			//编码 字段 6,脚印造型
			m_field_list[5].int32_value = this.spoor_shape;

			//编码 字段 7,羽翼造型
			m_field_list[6].int32_value = this.wing_shape;

			//编码 字段 8,主手
			m_field_list[7].int32_value = this.weapon;

			//编码 字段 9,胸甲
			m_field_list[8].int32_value = this.clothes;


			serialize_stream(stream);
		}

		/// <summary>
		/// The two lists are filled independently, so an empty decoded pack list leaves parts
		/// unaffected.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;
			IList _item_list = null;

			//解码 字段 1,整理里包类型
			_field = m_field_list[0];
			this.pack_type = _field.int32_value;

			//解码 字段 2,列
			_field = m_field_list[1];
			// Takes the decoded item list, nulls the slot, copies the items through as, then
			// empties the source.
			_item_list = _field.object_value as IList;
			_field.object_value = null;
			if(_item_list != null)
			{
				for(int _item = 0; _item < _item_list.Count; _item++)
				{
					this.pack_item_list.Add(_item_list[_item] as ProtoItem);
				}
				_item_list.Clear();
			}

			//解码 字段 3,已经穿着装备信息
			_field = m_field_list[2];
			// Applies the same move to parts. An element that is not a ProtoEquiptPart becomes a
			// null entry.
			_item_list = _field.object_value as IList;
			_field.object_value = null;
			if(_item_list != null)
			{
				for(int _item = 0; _item < _item_list.Count; _item++)
				{
					this.parts.Add(_item_list[_item] as ProtoEquiptPart);
				}
				_item_list.Clear();
			}

			//解码 字段 4,仙剑造型
			_field = m_field_list[3];
			this.fairy_act_shape = _field.int32_value;

			//解码 字段 5,魔剑造型
			_field = m_field_list[4];
			this.magic_weapon_shape = _field.int32_value;

			//解码 字段 6,脚印造型
			_field = m_field_list[5];
			this.spoor_shape = _field.int32_value;

			//解码 字段 7,羽翼造型
			_field = m_field_list[6];
			this.wing_shape = _field.int32_value;

			//解码 字段 8,主手
			_field = m_field_list[7];
			this.weapon = _field.int32_value;

			//解码 字段 9,胸甲
			_field = m_field_list[8];
			this.clothes = _field.int32_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Holds nine int slots: four amounts at 0 to 3, four state flags at 4 to 7 in the same order,
	/// and login_count at 8.
	/// </summary>
	public class PActCumulativeLogin: ProtoMessage, IDisposable, IObjectInPool{
		public int single;
		public int ten;
		public int hundred;
		public int multiple;
		public int single_state;
		public int ten_state;
		public int hundred_state;
		public int multiple_state;
		public int login_count;

		/// <summary>
		/// Sets nine slots, indices 0 to 8.
		/// </summary>
		public PActCumulativeLogin()
		{
			m_field_size = 9;
			init_fields();
			reset();
		}

		/// <summary>
		/// Zeroes every slot and field. The class has no object slots.
		/// </summary>
		public void reset()
		{
			// 字段 1,1天元宝
			ProtoField _field = m_field_list[0];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.single = 0;

			// 字段 2,10天元宝
			_field = m_field_list[1];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.ten = 0;

			// 字段 3,100天元宝
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.hundred = 0;

			// 字段 4,1000天元宝
			_field = m_field_list[3];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.multiple = 0;

			// 字段 5,１天是否领取
			_field = m_field_list[4];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.single_state = 0;

			// 字段 6,10天是否领取
			_field = m_field_list[5];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.ten_state = 0;

			// 字段 7,100天是否领取
			_field = m_field_list[6];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.hundred_state = 0;

			// 字段 8,1000天是否领取
			_field = m_field_list[7];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.multiple_state = 0;

			// 字段 9,累计登陆天数
			_field = m_field_list[8];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.login_count = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "PActCumulativeLogin".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<PActCumulativeLogin>("PActCumulativeLogin",this);

		}


		/// <summary>
		/// Slot i+4 holds the state for the amount in slot i, for example ten at 1 and ten_state at
		/// 5, so reordering one block means reordering the other.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,1天元宝
			m_field_list[0].int32_value = this.single;

			//编码 字段 2,10天元宝
			m_field_list[1].int32_value = this.ten;

			//编码 字段 3,100天元宝
			m_field_list[2].int32_value = this.hundred;

			//编码 字段 4,1000天元宝
			m_field_list[3].int32_value = this.multiple;

			//编码 字段 5,１天是否领取
			m_field_list[4].int32_value = this.single_state;

			//编码 字段 6,10天是否领取
			m_field_list[5].int32_value = this.ten_state;

			//编码 字段 7,100天是否领取
			m_field_list[6].int32_value = this.hundred_state;

			//编码 字段 8,1000天是否领取
			m_field_list[7].int32_value = this.multiple_state;

			//编码 字段 9,累计登陆天数
			m_field_list[8].int32_value = this.login_count;


			serialize_stream(stream);
		}

		/// <summary>
		/// Copies all nine ints straight back from their slots.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;

			//解码 字段 1,1天元宝
			_field = m_field_list[0];
			this.single = _field.int32_value;

			//解码 字段 2,10天元宝
			_field = m_field_list[1];
			this.ten = _field.int32_value;

			//解码 字段 3,100天元宝
			_field = m_field_list[2];
			this.hundred = _field.int32_value;

			//解码 字段 4,1000天元宝
			_field = m_field_list[3];
			this.multiple = _field.int32_value;

			//解码 字段 5,１天是否领取
			_field = m_field_list[4];
			this.single_state = _field.int32_value;

			//解码 字段 6,10天是否领取
			_field = m_field_list[5];
			this.ten_state = _field.int32_value;

			//解码 字段 7,100天是否领取
			_field = m_field_list[6];
			this.hundred_state = _field.int32_value;

			//解码 字段 8,1000天是否领取
			_field = m_field_list[7];
			this.multiple_state = _field.int32_value;

			//解码 字段 9,累计登陆天数
			_field = m_field_list[8];
			this.login_count = _field.int32_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Holds three int slots followed by floor_info as the last slot, which again lets reset return
	/// right after binding the list.
	/// </summary>
	public class ProtoLegendTop: ProtoMessage, IDisposable, IObjectInPool{
		public int pass_floor;
		public int today_rank;
		public int is_sweep;
		public List<ProtoFloorInfo> floor_info = new List<ProtoFloorInfo>();

		/// <summary>
		/// Sets four slots, indices 0 to 3.
		/// </summary>
		public ProtoLegendTop()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			// 字段 1,今天通关层数
			ProtoField _field = m_field_list[0];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.pass_floor = 0;

			// 字段 2,排名
			_field = m_field_list[1];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.today_rank = 0;

			// 字段 3,是否可扫荡
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.is_sweep = 0;

			// 字段 4,每层信息
			_field = m_field_list[3];
			_field.field_type = 108;
			_field.field_type_name = "ProtoFloorInfo";
			// Disposes each floor entry and then clears floor_info.
			if(this.floor_info != null && this.floor_info.Count  > 0 )
			{
				for(int _item = 0; _item < this.floor_info.Count ; _item++)
				{
					this.floor_info[_item].Dispose();
				}
				this.floor_info.Clear();
			}
			// Binds floor_info only when the slot is empty. The return is correct only while this
			// stays the last slot.
			if(_field.object_value == null)
			{
				_field.object_value = this.floor_info;
				return;
			}
			(_field.object_value as System.Collections.IList).Clear();
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoLegendTop".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoLegendTop>("ProtoLegendTop",this);

		}


		/// <summary>
		/// Puts the live floor_info list into slot 3 after the three ints.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,今天通关层数
			m_field_list[0].int32_value = this.pass_floor;

			//编码 字段 2,排名
			m_field_list[1].int32_value = this.today_rank;

			//编码 字段 3,是否可扫荡
			m_field_list[2].int32_value = this.is_sweep;

			//编码 字段 4,每层信息
			m_field_list[3].object_value = this.floor_info;


			serialize_stream(stream);
		}

		/// <summary>
		/// Resets, reads, then copies the ints and moves the list.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;
			IList _item_list = null;

			//解码 字段 1,今天通关层数
			_field = m_field_list[0];
			this.pass_floor = _field.int32_value;

			//解码 字段 2,排名
			_field = m_field_list[1];
			this.today_rank = _field.int32_value;

			//解码 字段 3,是否可扫荡
			_field = m_field_list[2];
			this.is_sweep = _field.int32_value;

			//解码 字段 4,每层信息
			_field = m_field_list[3];
			// Moves the decoded floor entries into floor_info, nulls the slot and empties the
			// source list.
			_item_list = _field.object_value as IList;
			_field.object_value = null;
			if(_item_list != null)
			{
				for(int _item = 0; _item < _item_list.Count; _item++)
				{
					this.floor_info.Add(_item_list[_item] as ProtoFloorInfo);
				}
				_item_list.Clear();
			}

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Holds five scalar slots. tick is a long at index 4, while sex and wave are int slots.
	/// </summary>
	public class ProtoWavePlayer: ProtoMessage, IDisposable, IObjectInPool{
		public long role_id;
		public int sex;
		public int wave;
		public long tick;
		public string name = "";

		/// <summary>
		/// Sets five slots, indices 0 to 4.
		/// </summary>
		public ProtoWavePlayer()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		/// <summary>
		/// Resets role_id and tick as longs, name as a string, and sex and wave as ints.
		/// </summary>
		public void reset()
		{
			// 字段 1,玩家ID
			ProtoField _field = m_field_list[0];
			_field.field_type = 2;
			_field.int64_value = 0;
			this.role_id = 0;

			// 字段 2,玩家名
			_field = m_field_list[1];
			_field.field_type = 7;
			_field.string_value = "";
			this.name = "";

			// 字段 3,性别
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.sex = 0;

			// 字段 4,上一波波数
			_field = m_field_list[3];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.wave = 0;

			// 字段 5,时间戳
			_field = m_field_list[4];
			// Slot 4 uses code 2 like role_id, because tick is carried in int64_value.
			_field.field_type = 2;
			_field.int64_value = 0;
			this.tick = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoWavePlayer".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoWavePlayer>("ProtoWavePlayer",this);

		}


		/// <summary>
		/// Writes tick through int64_value, so its full long range is kept.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,玩家ID
			m_field_list[0].int64_value = this.role_id;

			//编码 字段 2,玩家名
			m_field_list[1].string_value = this.name;

			//编码 字段 3,性别
			m_field_list[2].int32_value = this.sex;

			//编码 字段 4,上一波波数
			m_field_list[3].int32_value = this.wave;

			//编码 字段 5,时间戳
			m_field_list[4].int64_value = this.tick;


			serialize_stream(stream);
		}

		/// <summary>
		/// Copies the five slots back, reading tick from int64_value.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;

			//解码 字段 1,玩家ID
			_field = m_field_list[0];
			this.role_id = _field.int64_value;

			//解码 字段 2,玩家名
			_field = m_field_list[1];
			this.name = _field.string_value;

			//解码 字段 3,性别
			_field = m_field_list[2];
			this.sex = _field.int32_value;

			//解码 字段 4,上一波波数
			_field = m_field_list[3];
			this.wave = _field.int32_value;

			//解码 字段 5,时间戳
			_field = m_field_list[4];
			this.tick = _field.int64_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Has ten slots. active_tick and end_tick are longs at 4 and 5, and the ProtoPairObj list
	/// skill sits at 7 between int slots.
	/// </summary>
	public class ProtoTransferInfo: ProtoMessage, IDisposable, IObjectInPool{
		public int transfer_id;
		public int transfer_lv;
		public int is_permanent;
		public int is_active;
		public long active_tick;
		public long end_tick;
		public int transfer_skill;
		public int transfer_exp;
		public int trans_stage;
		public List<ProtoPairObj> skill = new List<ProtoPairObj>();

		/// <summary>
		/// Sets ten slots, indices 0 to 9.
		/// </summary>
		public ProtoTransferInfo()
		{
			m_field_size = 10;
			init_fields();
			reset();
		}

		/// <summary>
		/// Zeroes the scalars, resets both ticks as longs, and empties skill.
		/// </summary>
		public void reset()
		{
			// 字段 1,变身状态id
			ProtoField _field = m_field_list[0];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.transfer_id = 0;

			// 字段 2,变身等级
			_field = m_field_list[1];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.transfer_lv = 0;

			// 字段 3,是否已永久拥有
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.is_permanent = 0;

			// 字段 4,是否已使用
			_field = m_field_list[3];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.is_active = 0;

			// 字段 5,激活时间戳
			_field = m_field_list[4];
			_field.field_type = 2;
			_field.int64_value = 0;
			this.active_tick = 0;

			// 字段 6,到期时间戳
			_field = m_field_list[5];
			_field.field_type = 2;
			_field.int64_value = 0;
			this.end_tick = 0;

			// 字段 7,技能id
			_field = m_field_list[6];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.transfer_skill = 0;

			// 字段 8,技能信息
			_field = m_field_list[7];
			_field.field_type = 108;
			_field.field_type_name = "ProtoPairObj";
			// Disposes each pair in skill before clearing.
			if(this.skill != null && this.skill.Count  > 0 )
			{
				for(int _item = 0; _item < this.skill.Count ; _item++)
				{
					this.skill[_item].Dispose();
				}
				this.skill.Clear();
			}
			// Uses an else branch instead of a return, because slots 8 and 9 still need resetting.
			if(_field.object_value == null)
			{
				_field.object_value = this.skill;
			}
			else
			{
				(_field.object_value as System.Collections.IList).Clear();
			}

			// 字段 9,当前等级经验
			_field = m_field_list[8];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.transfer_exp = 0;

			// 字段 10,现阶段
			_field = m_field_list[9];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.trans_stage = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoTransferInfo".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoTransferInfo>("ProtoTransferInfo",this);

		}


		/// <summary>
		/// The two tick fields go through int64_value, and skill goes in by reference.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,变身状态id
			m_field_list[0].int32_value = this.transfer_id;

			//编码 字段 2,变身等级
			m_field_list[1].int32_value = this.transfer_lv;

			//编码 字段 3,是否已永久拥有
			m_field_list[2].int32_value = this.is_permanent;

			//编码 字段 4,是否已使用
			m_field_list[3].int32_value = this.is_active;

			//编码 字段 5,激活时间戳
			m_field_list[4].int64_value = this.active_tick;

			//编码 字段 6,到期时间戳
			m_field_list[5].int64_value = this.end_tick;

			//编码 字段 7,技能id
			m_field_list[6].int32_value = this.transfer_skill;

			//编码 字段 8,技能信息
			m_field_list[7].object_value = this.skill;

			//编码 字段 9,当前等级经验
			m_field_list[8].int32_value = this.transfer_exp;

			//编码 字段 10,现阶段
			m_field_list[9].int32_value = this.trans_stage;


			serialize_stream(stream);
		}

		/// <summary>
		/// Reads the scalars and ticks, then moves the decoded skill list before reading the last
		/// two ints.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;
			IList _item_list = null;

			//解码 字段 1,变身状态id
			_field = m_field_list[0];
			this.transfer_id = _field.int32_value;

			//解码 字段 2,变身等级
			_field = m_field_list[1];
			this.transfer_lv = _field.int32_value;

			//解码 字段 3,是否已永久拥有
			_field = m_field_list[2];
			this.is_permanent = _field.int32_value;

			//解码 字段 4,是否已使用
			_field = m_field_list[3];
			this.is_active = _field.int32_value;

			//解码 字段 5,激活时间戳
			_field = m_field_list[4];
			this.active_tick = _field.int64_value;

			//解码 字段 6,到期时间戳
			_field = m_field_list[5];
			this.end_tick = _field.int64_value;

			//解码 字段 7,技能id
			_field = m_field_list[6];
			this.transfer_skill = _field.int32_value;

			//解码 字段 8,技能信息
			_field = m_field_list[7];
			// Moves the pairs into skill through as, nulls slot 7 and empties the source list.
			_item_list = _field.object_value as IList;
			_field.object_value = null;
			if(_item_list != null)
			{
				for(int _item = 0; _item < _item_list.Count; _item++)
				{
					this.skill.Add(_item_list[_item] as ProtoPairObj);
				}
				_item_list.Clear();
			}

			//解码 字段 9,当前等级经验
			_field = m_field_list[8];
			this.transfer_exp = _field.int32_value;

			//解码 字段 10,现阶段
			_field = m_field_list[9];
			this.trans_stage = _field.int32_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Holds three int slots and no object slots.
	/// </summary>
	public class ProtoScriptReset: ProtoMessage, IDisposable, IObjectInPool{
		public int script_sort;
		public int left_times;
		public int left_buy_times;

		/// <summary>
		/// Sets three slots, indices 0 to 2.
		/// </summary>
		public ProtoScriptReset()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// Zeroes all three slots and fields.
		/// </summary>
		public void reset()
		{
			// 字段 1,剧情关卡数
			ProtoField _field = m_field_list[0];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.script_sort = 0;

			// 字段 2,连续挑战剩余次数
			_field = m_field_list[1];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.left_times = 0;

			// 字段 3,可购买次数
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.left_buy_times = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoScriptReset".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoScriptReset>("ProtoScriptReset",this);

		}


		/// <summary>
		/// Copies the three ints into slots 0 to 2.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段 1,剧情关卡数
			m_field_list[0].int32_value = this.script_sort;

			//编码 字段 2,连续挑战剩余次数
			m_field_list[1].int32_value = this.left_times;

			//编码 字段 3,可购买次数
			m_field_list[2].int32_value = this.left_buy_times;


			serialize_stream(stream);
		}

		/// <summary>
		/// Copies the three ints back after reset and unserialize_stream.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;

			//解码 字段 1,剧情关卡数
			_field = m_field_list[0];
			this.script_sort = _field.int32_value;

			//解码 字段 2,连续挑战剩余次数
			_field = m_field_list[1];
			this.left_times = _field.int32_value;

			//解码 字段 3,可购买次数
			_field = m_field_list[2];
			this.left_buy_times = _field.int32_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// act_title is a string at slot 1, between the int slots act_id and has_reward.
	/// </summary>
	public class ProtoBackActName: ProtoMessage, IDisposable, IObjectInPool{
		public int act_id;
		public int has_reward;
		public string act_title = "";

		/// <summary>
		/// Sets three slots, indices 0 to 2.
		/// </summary>
		public ProtoBackActName()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// Sets act_title's slot to code 7 with an empty string and the two int slots to 0.
		/// </summary>
		public void reset()
		{
			// 字段  1,活动id
			ProtoField _field = m_field_list[0];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.act_id = 0;

			// 字段  2,活动标题
			_field = m_field_list[1];
			_field.field_type = 7;
			_field.string_value = "";
			this.act_title = "";

			// 字段  3,是否领取过奖励
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.has_reward = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoBackActName".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoBackActName>("ProtoBackActName",this);

		}


		/// <summary>
		/// act_title goes through string_value, and the ints through int32_value.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段  1,活动id
			m_field_list[0].int32_value = this.act_id;

			//编码 字段  2,活动标题
			m_field_list[1].string_value = this.act_title;

			//编码 字段  3,是否领取过奖励
			m_field_list[2].int32_value = this.has_reward;


			serialize_stream(stream);
		}

		/// <summary>
		/// Copies the slots back in index order.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;

			//解码 字段  1,活动id
			_field = m_field_list[0];
			this.act_id = _field.int32_value;

			//解码 字段  2,活动标题
			_field = m_field_list[1];
			this.act_title = _field.string_value;

			//解码 字段  3,是否领取过奖励
			_field = m_field_list[2];
			this.has_reward = _field.int32_value;

		}
	} // 类结束
} // namespace 结束

namespace Proto{

	/// <summary>
	/// Has seven slots: act_content is a string at 4, reward_list a list at 5, and need_gold an int
	/// at 6.
	/// </summary>
	public class ProtoBackActInfo: ProtoMessage, IDisposable, IObjectInPool{
		public int act_id;
		public int second_type;
		public int act_start;
		/// <summary>
		/// act_start and act_end are ints carried in int32 slots.
		/// </summary>
		public int act_end;
		public int need_gold;
		public string act_content = "";
		public List<ProtoBackActReward> reward_list = new List<ProtoBackActReward>();

		/// <summary>
		/// Sets seven slots, indices 0 to 6.
		/// </summary>
		public ProtoBackActInfo()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}

		public void reset()
		{
			// 字段  1,假期id
			ProtoField _field = m_field_list[0];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.act_id = 0;

			// 字段  2,子类型
			_field = m_field_list[1];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.second_type = 0;

			// 字段  3,活动开始时间
			_field = m_field_list[2];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.act_start = 0;

			// 字段  4,活动结束时间
			_field = m_field_list[3];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.act_end = 0;

			// 字段  5,活动描述
			_field = m_field_list[4];
			_field.field_type = 7;
			_field.string_value = "";
			this.act_content = "";

			// 字段  6,奖励
			_field = m_field_list[5];
			_field.field_type = 108;
			_field.field_type_name = "ProtoBackActReward";
			// Disposes each reward before clearing the list.
			if(this.reward_list != null && this.reward_list.Count  > 0 )
			{
				for(int _item = 0; _item < this.reward_list.Count ; _item++)
				{
					this.reward_list[_item].Dispose();
				}
				this.reward_list.Clear();
			}
			// Uses an else branch so that reset still reaches need_gold at slot 6.
			if(_field.object_value == null)
			{
				_field.object_value = this.reward_list;
			}
			else
			{
				(_field.object_value as System.Collections.IList).Clear();
			}

			// 字段  7,激活所需仙玉
			_field = m_field_list[6];
			_field.field_type = 1;
			_field.int32_value = 0;
			this.need_gold = 0;
		}

		/// <summary>
		/// Passes the instance to ProtoFactory keyed by "ProtoBackActInfo".
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoBackActInfo>("ProtoBackActInfo",this);

		}


		/// <summary>
		/// reward_list goes into slot 5 by reference, and the other fields by value.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{

			//编码 字段  1,假期id
			m_field_list[0].int32_value = this.act_id;

			//编码 字段  2,子类型
			m_field_list[1].int32_value = this.second_type;

			//编码 字段  3,活动开始时间
			m_field_list[2].int32_value = this.act_start;

			//编码 字段  4,活动结束时间
			m_field_list[3].int32_value = this.act_end;

			//编码 字段  5,活动描述
			m_field_list[4].string_value = this.act_content;

			//编码 字段  6,奖励
			m_field_list[5].object_value = this.reward_list;

			//编码 字段  7,激活所需仙玉
			m_field_list[6].int32_value = this.need_gold;


			serialize_stream(stream);
		}

		/// <summary>
		/// Reads scalars 0 to 4, moves the reward list, then reads need_gold.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();

			unserialize_stream(stream);

			ProtoField _field = null;
			IList _item_list = null;

			//解码 字段  1,假期id
			_field = m_field_list[0];
			this.act_id = _field.int32_value;

			//解码 字段  2,子类型
			_field = m_field_list[1];
			this.second_type = _field.int32_value;

			//解码 字段  3,活动开始时间
			_field = m_field_list[2];
			this.act_start = _field.int32_value;

			//解码 字段  4,活动结束时间
			_field = m_field_list[3];
			this.act_end = _field.int32_value;

			//解码 字段  5,活动描述
			_field = m_field_list[4];
			this.act_content = _field.string_value;

			//解码 字段  6,奖励
			_field = m_field_list[5];
			// Moves the decoded rewards into reward_list through as, nulls the slot and empties
			// the source list.
			_item_list = _field.object_value as IList;
			_field.object_value = null;
			if(_item_list != null)
			{
				for(int _item = 0; _item < _item_list.Count; _item++)
				{
					this.reward_list.Add(_item_list[_item] as ProtoBackActReward);
				}
				_item_list.Clear();
			}

			//解码 字段  7,激活所需仙玉
			_field = m_field_list[6];
			// need_gold is read after the list move, from the last slot.
			this.need_gold = _field.int32_value;

		}
	} // 类结束
} // namespace 结束
