/*
 * Pooled message of 27 slots holding int and Int64 values, one name string, and a list of
 * ProtoPairObj children in mount_info. Slot order differs from declaration order: name is declared
 * mid-list but lives in slot 23, so any new field needs the same slot index in reset, Serialize
 * and Deserialize. Serialize copies every public field into its slot before the base class writes;
 * Deserialize resets, lets the base class decode, then copies each slot back in index order.
 * mount_info is the only member whose contents are moved rather than copied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto50100702:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// role_id through sex fill slots 0 to 13 in declaration order; the Int64 fields among them
		/// sit in slots 0, 5 and 6.
		/// </summary>
		public Int64 role_id;
		public int rank_type;
		public int mounter;
		public int pet_cur_sort;
		public int pet_sort;
		public Int64 pet_id;
		public Int64 force;
		public int label;
		public int weapon;
		public int clothes;
		public int fashion_weapon;
		public int fashion_clothes;
		public int career;
		public int sex;
		/// <summary>
		/// Declared here but staged in slot 23, after fashion_headdress; it starts as an empty
		/// string, the same value reset gives it.
		/// </summary>
		public string name = "";
		/// <summary>
		/// top_wing_id through is_worship take slots 14 to 20; req_role_id and fairy_act are the
		/// Int64 fields among them, in slots 16 and 19.
		/// </summary>
		public int top_wing_id;  //终极翅膀id()
		public int top_wing_level;  //终极翅膀等级()
		public Int64 req_role_id;
		public int weapon_refine_lvl;  //武器精炼等级()
		public int equip_refine_view_index;  //装备精炼显示编号()
		public Int64 fairy_act;  //仙灵() 跳1 走0
		public int is_worship;  //是否膜拜() 0=未膜拜 1=已膜拜
		/// <summary>
		/// Slot 21: a list of ProtoPairObj children that reset disposes and Deserialize refills.
		/// </summary>
		public List<ProtoPairObj> mount_info = new List<ProtoPairObj>();
		/// <summary>
		/// fashion_headdress takes slot 22, model_id slot 24, and magic_weapon and spoor_info slots
		/// 25 and 26, the last two as Int64.
		/// </summary>
		public int fashion_headdress;  //时装(Proto::fashion::TYPE_HEADDRESS)
		public int model_id;
		public Int64 magic_weapon;  //法宝信息
		public Int64 spoor_info;
		
		public Proto50100702()
		{
			// One slot per public field: 26 scalar or string values plus the mount_info list.
			m_field_size = 27;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			// Each slot gets its type code and a zero value, and the matching field is zeroed, so
			// nothing from an earlier pooled use remains.
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			rank_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			mounter = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			pet_cur_sort = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			pet_sort = 0;
			field = m_field_list[5];
			field.field_type = 2;
			field.int64_value = 0;
			pet_id = 0;
			field = m_field_list[6];
			field.field_type = 2;
			field.int64_value = 0;
			force = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			label = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			weapon = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			clothes = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_weapon = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_clothes = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			sex = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			top_wing_id = 0;
			field = m_field_list[15];
			field.field_type = 1;
			field.int32_value = 0;
			top_wing_level = 0;
			field = m_field_list[16];
			field.field_type = 2;
			field.int64_value = 0;
			req_role_id = 0;
			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			weapon_refine_lvl = 0;
			field = m_field_list[18];
			field.field_type = 1;
			field.int32_value = 0;
			equip_refine_view_index = 0;
			field = m_field_list[19];
			field.field_type = 2;
			field.int64_value = 0;
			fairy_act = 0;
			field = m_field_list[20];
			field.field_type = 1;
			field.int32_value = 0;
			is_worship = 0;
			field = m_field_list[21];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
				
			// Children are disposed before the list is cleared. Then mount_info is either
			// re-attached to a null slot, as left by Deserialize, or the slot's current list is
			// cleared, which after construction or Serialize is mount_info itself.
			if(this.mount_info!=null&&this.mount_info.Count>0)
			{
				for(int i=0;i<this.mount_info.Count;i++)
				{
					this.mount_info[i].Dispose();
				}
				mount_info.Clear();
			}
			if(field.object_value == null)
			field.object_value = this.mount_info;
			else
			((IList)field.object_value).Clear();
			field = m_field_list[22];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_headdress = 0;
			field = m_field_list[23];
			// The only string slot; reset sets both the slot and name to an empty string rather
			// than null.
			field.field_type = 7;
			field.string_value = "";
			name = "";
			field = m_field_list[24];
			field.field_type = 1;
			field.int32_value = 0;
			model_id = 0;
			field = m_field_list[25];
			field.field_type = 2;
			field.int64_value = 0;
			magic_weapon = 0;
			field = m_field_list[26];
			field.field_type = 2;
			field.int64_value = 0;
			spoor_info = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100702>("Proto50100702", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Every slot is refreshed from its field, including the list reference in slot 21, so
			// the values written are the field values at this moment.
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = rank_type;
			m_field_list[2].int32_value = mounter;
			m_field_list[3].int32_value = pet_cur_sort;
			m_field_list[4].int32_value = pet_sort;
			m_field_list[5].int64_value = pet_id;
			m_field_list[6].int64_value = force;
			m_field_list[7].int32_value = label;
			m_field_list[8].int32_value = weapon;
			m_field_list[9].int32_value = clothes;
			m_field_list[10].int32_value = fashion_weapon;
			m_field_list[11].int32_value = fashion_clothes;
			m_field_list[12].int32_value = career;
			m_field_list[13].int32_value = sex;
			m_field_list[14].int32_value = top_wing_id;//终极翅膀id()
			m_field_list[15].int32_value = top_wing_level;//终极翅膀等级()
			m_field_list[16].int64_value = req_role_id;
			m_field_list[17].int32_value = weapon_refine_lvl;//武器精炼等级()
			m_field_list[18].int32_value = equip_refine_view_index;//装备精炼显示编号()
			m_field_list[19].int64_value = fairy_act;//仙灵() 跳1 走0
			m_field_list[20].int32_value = is_worship;//是否膜拜() 0=未膜拜 1=已膜拜
			m_field_list[21].object_value = mount_info;
			m_field_list[22].int32_value = fashion_headdress;//时装(Proto::fashion::TYPE_HEADDRESS)
			m_field_list[23].string_value = name;
			m_field_list[24].int32_value = model_id;
			m_field_list[25].int64_value = magic_weapon;//法宝信息
			m_field_list[26].int64_value = spoor_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Besides zeroing the slots, reset disposes any mount_info children left over from an
			// earlier use before decoding begins.
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			IList field_value_list = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			rank_type = field.int32_value;
			field = m_field_list[2];
			mounter = field.int32_value;
			field = m_field_list[3];
			pet_cur_sort = field.int32_value;
			field = m_field_list[4];
			pet_sort = field.int32_value;
			field = m_field_list[5];
			pet_id = field.int64_value;
			field = m_field_list[6];
			force = field.int64_value;
			field = m_field_list[7];
			label = field.int32_value;
			field = m_field_list[8];
			weapon = field.int32_value;
			field = m_field_list[9];
			clothes = field.int32_value;
			field = m_field_list[10];
			fashion_weapon = field.int32_value;
			field = m_field_list[11];
			fashion_clothes = field.int32_value;
			field = m_field_list[12];
			career = field.int32_value;
			field = m_field_list[13];
			sex = field.int32_value;
			field = m_field_list[14];
			top_wing_id = field.int32_value;
			field = m_field_list[15];
			top_wing_level = field.int32_value;
			field = m_field_list[16];
			req_role_id = field.int64_value;
			field = m_field_list[17];
			weapon_refine_lvl = field.int32_value;
			field = m_field_list[18];
			equip_refine_view_index = field.int32_value;
			field = m_field_list[19];
			fairy_act = field.int64_value;
			field = m_field_list[20];
			is_worship = field.int32_value;
			field = m_field_list[21];
			// The decoded list is detached from the slot and its entries are appended to
			// mount_info, which keeps its instance. For example, 2 decoded pairs leave
			// mount_info.Count 2 and the decoded list empty.
			field_value_list = field.object_value as IList;
			field.object_value = null;

			if ( field_value_list != null )
			{
				for( int i=0;i<field_value_list.Count;i++)
				{
					mount_info.Add(field_value_list[i] as ProtoPairObj);
				}
				field_value_list.Clear();
			}
			field = m_field_list[22];
			fashion_headdress = field.int32_value;
			field = m_field_list[23];
			name = field.string_value;
			field = m_field_list[24];
			model_id = field.int32_value;
			field = m_field_list[25];
			magic_weapon = field.int64_value;
			field = m_field_list[26];
			spoor_info = field.int64_value;
		}
	}
 }
