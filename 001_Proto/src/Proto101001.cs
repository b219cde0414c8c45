/*
 * Defines pooled message classes that move game data between named public members and an indexed
 * list of ProtoField slots kept by the ProtoMessage base. Each constructor sets m_field_size,
 * calls init_fields and then reset, which gives every slot its ProtoType and a zero value and
 * clears the matching member. Serialize copies members into the slots and then serialize_stream
 * writes them. Deserialize resets, lets unserialize_stream fill the slots, and then moves the
 * values back into members, taking nested objects and lists out of their slots and nulling those
 * slots. Dispose hands the instance back to ProtoFactory's pool under its class name.
 */
using System;
using System.Collections.Generic;

using Proto;

namespace Proto{

	/// <summary>
    /// 50100156/玩家详情
	/// </summary>
	public class Proto50100156 : ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// The size is stored before init_fields runs and must match the slots used below, here
		/// indices 0 through 35. Adding a member means raising this count and handling the new
		/// index in reset, Serialize and Deserialize.
		/// </summary>
		public Proto50100156()
		{
			m_field_size = 36;			
			init_fields();
			// reset comes last because it writes into the slots. By the time it runs, the field
			// initializers at the bottom have already built equip_list, wing_item and fairy_item,
			// so reset takes their in-place reset branch instead of asking the factory.
			reset();
		}
		

		/// <summary>
		/// Returns the message to its empty state: each slot gets its ProtoType and a zero or empty
		/// value, and the matching member is cleared with it. Nested objects are reset in place and
		/// put back in their slot. Object lists have Dispose called on each element before they are
		/// emptied. Deserialize calls this first, so these are the values a member keeps when its
		/// slot is not changed by the read.
		/// </summary>
		public void reset()
		{
			ProtoField _Field = null;
			
            // The slot index ties a member to the same position in reset, Serialize and
            // Deserialize. All three must agree on it, or a value is written from one member and
            // read back into another.
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT64;
            _Field.int64_value = 0;
            
			role_id = 0;

            _Field = m_field_list[1];
            _Field.field_type = ProtoType.PBT_INT64;
            _Field.int64_value = 0;
            
			league_id = 0;

            _Field = m_field_list[2];
            _Field.field_type = ProtoType.PBT_STRING;
            // Strings are reset to empty rather than null, in both the slot and role_name,
            // matching the member's initializer.
            _Field.string_value = "";
            
			role_name = "";

            _Field = m_field_list[3];
            _Field.field_type = ProtoType.PBT_STRING;
            _Field.string_value = "";
            
			league_name = "";

            _Field = m_field_list[4];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			level = 0;

            _Field = m_field_list[5];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			career = 0;

            _Field = m_field_list[6];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			vip_status = 0;

            _Field = m_field_list[7];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			fight_force = 0;

            _Field = m_field_list[8];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			max_blood = 0;

            _Field = m_field_list[9];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			attack = 0;

            _Field = m_field_list[10];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			defence = 0;

            _Field = m_field_list[11];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			crit = 0;

            _Field = m_field_list[12];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			toughness = 0;

            _Field = m_field_list[13];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			hit = 0;

            _Field = m_field_list[14];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			avoid = 0;

            _Field = m_field_list[15];
            // Slots 15 to 17 are doubles; the members below are assigned 0f, which widens to 0.0.
            _Field.field_type = ProtoType.PBT_DOUBLE;
            _Field.double_value = 0;
            
			crit_hurt = 0f;

            _Field = m_field_list[16];
            _Field.field_type = ProtoType.PBT_DOUBLE;
            _Field.double_value = 0;
            
			damage = 0f;

            _Field = m_field_list[17];
            _Field.field_type = ProtoType.PBT_DOUBLE;
            _Field.double_value = 0;
            
			reduction = 0f;

            _Field = m_field_list[18];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			pk = 0;

            _Field = m_field_list[19];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			glamour = 0;

            _Field = m_field_list[20];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			fashion_id = 0;

            _Field = m_field_list[21];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			fashion_color = 0;

            // Object slot: besides the PBT_OBJECT tag, field_type_name records the nested type
            // name.
            _Field = m_field_list[22];
            _Field.field_type = ProtoType.PBT_OBJECT;
            _Field.field_type_name = "ProtoEquipList";
            // An existing child is reset in place. The factory is called only when equip_list is
            // null, which happens when Deserialize's as cast found no ProtoEquipList in the slot.
            if(equip_list != null){equip_list.reset();}
            else{equip_list = ProtoFactory.Instance().create_instance("ProtoEquipList") as Proto.ProtoEquipList;}
            // The slot and the member now refer to one object; Serialize sets the same link, and
            // Deserialize breaks it by nulling the slot.
            _Field.object_value = equip_list;

            _Field = m_field_list[23];
            _Field.field_type = ProtoType.PBT_ARRAY;
            _Field.field_type_name = "ProtoMountInfo";
            // Object list slot: Dispose is called on each element before Clear removes them, so
            // the elements are handed back rather than just dropped. A null or empty mount_info
            // skips the loop.
            if(mount_info != null && mount_info.Count > 0)
            {
            	for(int _i = 0;_i<mount_info.Count;_i++)
            	{
            		mount_info[_i].Dispose();
            	}
            	
            	mount_info.Clear();
            }
            // When the slot is null, as after Deserialize detached it, mount_info is linked back
            // in. Otherwise the list already in the slot is cleared and kept, not swapped for
            // mount_info.
            if(_Field.object_value == null)
            {_Field.object_value = mount_info;}
            else
            {(_Field.object_value as System.Collections.IList).Clear();}

            _Field = m_field_list[24];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			sex = 0;

            _Field = m_field_list[25];
            _Field.field_type = ProtoType.PBT_INT64;
            _Field.int64_value = 0;
            
			checker_id = 0;

            _Field = m_field_list[26];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			fashion_clothes_id = 0;

            _Field = m_field_list[27];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			fashion_weapon_id = 0;

            _Field = m_field_list[28];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			fashion_headdress_id = 0;

            _Field = m_field_list[29];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			max_magic = 0;

            _Field = m_field_list[30];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			attack_low = 0;

            _Field = m_field_list[31];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			profession = 0;

            _Field = m_field_list[32];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			wing_id = 0;

            _Field = m_field_list[33];
            _Field.field_type = ProtoType.PBT_OBJECT;
            _Field.field_type_name = "ProtoItem";
            // Same pattern as equip_list; wing_item and fairy_item are separate ProtoItem
            // instances, each reset or created on its own.
            if(wing_item != null){wing_item.reset();}
            else{wing_item = ProtoFactory.Instance().create_instance("ProtoItem") as Proto.ProtoItem;}
            _Field.object_value = wing_item;

            _Field = m_field_list[34];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			fairy_id = 0;

            _Field = m_field_list[35];
            _Field.field_type = ProtoType.PBT_OBJECT;
            _Field.field_type_name = "ProtoItem";
            if(fairy_item != null){fairy_item.reset();}
            else{fairy_item = ProtoFactory.Instance().create_instance("ProtoItem") as Proto.ProtoItem;}
            _Field.object_value = fairy_item;
				}		
		
		/// <summary>
		/// Hands this instance to ProtoFactory's pool under this class's string key and type. The
		/// method itself does not dispose nested members such as equip_list or the mount_info
		/// elements.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100156>("Proto50100156",this);
		}
		
		/// <summary>
		/// Copies each member into its slot, then lets serialize_stream write the slots. Value
		/// members are copied. Object and list members are stored by reference, so the slots share
		/// them with this message until the next reset or Deserialize.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int64_value = role_id;

			
			m_field_list[1].int64_value = league_id;

			
			m_field_list[2].string_value = role_name;

			
			m_field_list[3].string_value = league_name;

			
			m_field_list[4].int32_value = level;

			
			m_field_list[5].int32_value = career;

			
			m_field_list[6].int32_value = vip_status;

			
			m_field_list[7].int32_value = fight_force;

			
			m_field_list[8].int32_value = max_blood;

			
			m_field_list[9].int32_value = attack;

			
			m_field_list[10].int32_value = defence;

			
			m_field_list[11].int32_value = crit;

			
			m_field_list[12].int32_value = toughness;

			
			m_field_list[13].int32_value = hit;

			
			m_field_list[14].int32_value = avoid;

			
			m_field_list[15].double_value = crit_hurt;

			
			m_field_list[16].double_value = damage;

			
			m_field_list[17].double_value = reduction;

			
			m_field_list[18].int32_value = pk;

			
			m_field_list[19].int32_value = glamour;

			
			m_field_list[20].int32_value = fashion_id;

			
			m_field_list[21].int32_value = fashion_color;

			
			// If equip_list is null at this point the slot holds null too; the object is not
			// rebuilt here.
			m_field_list[22].object_value = equip_list;

			
			// mount_info goes in as the list itself, not a copy of its elements.
			m_field_list[23].object_value = mount_info;

			
			m_field_list[24].int32_value = sex;

			
			m_field_list[25].int64_value = checker_id;

			
			m_field_list[26].int32_value = fashion_clothes_id;

			
			m_field_list[27].int32_value = fashion_weapon_id;

			
			m_field_list[28].int32_value = fashion_headdress_id;

			
			m_field_list[29].int32_value = max_magic;

			
			m_field_list[30].int32_value = attack_low;

			
			m_field_list[31].int32_value = profession;

			
			m_field_list[32].int32_value = wing_id;

			
			m_field_list[33].object_value = wing_item;

			
			m_field_list[34].int32_value = fairy_id;

			
			m_field_list[35].object_value = fairy_item;
						// Runs only after all 36 slots have been assigned, so the write reflects
						// every member as it stands at this call.
						serialize_stream(stream);
		}
		
		/// <summary>
		/// Calls reset before reading, so a slot that unserialize_stream leaves alone still holds
		/// reset's zero value and the member lists are empty before new elements are appended.
		/// After unserialize_stream, values move from slot to member in index order.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            System.Collections.IList _container = null;
            

            _Field = m_field_list[0];
            role_id = _Field.int64_value;
            
            _Field = m_field_list[1];
            league_id = _Field.int64_value;
            
            _Field = m_field_list[2];
            role_name = _Field.string_value;
            
            _Field = m_field_list[3];
            league_name = _Field.string_value;
            
            _Field = m_field_list[4];
            level = _Field.int32_value;
            
            _Field = m_field_list[5];
            career = _Field.int32_value;
            
            _Field = m_field_list[6];
            vip_status = _Field.int32_value;
            
            _Field = m_field_list[7];
            fight_force = _Field.int32_value;
            
            _Field = m_field_list[8];
            max_blood = _Field.int32_value;
            
            _Field = m_field_list[9];
            attack = _Field.int32_value;
            
            _Field = m_field_list[10];
            defence = _Field.int32_value;
            
            _Field = m_field_list[11];
            crit = _Field.int32_value;
            
            _Field = m_field_list[12];
            toughness = _Field.int32_value;
            
            _Field = m_field_list[13];
            hit = _Field.int32_value;
            
            _Field = m_field_list[14];
            avoid = _Field.int32_value;
            
            _Field = m_field_list[15];
            crit_hurt = _Field.double_value;
            
            _Field = m_field_list[16];
            damage = _Field.double_value;
            
            _Field = m_field_list[17];
            reduction = _Field.double_value;
            
            _Field = m_field_list[18];
            pk = _Field.int32_value;
            
            _Field = m_field_list[19];
            glamour = _Field.int32_value;
            
            _Field = m_field_list[20];
            fashion_id = _Field.int32_value;
            
            _Field = m_field_list[21];
            fashion_color = _Field.int32_value;
            
            _Field = m_field_list[22];
           	// Dispose is called on the old child, then the member takes whatever the slot holds. A
           	// slot without a ProtoEquipList makes the as cast yield null, leaving equip_list null
           	// until the next reset builds one.
           	if(equip_list != null){equip_list.Dispose();}
            equip_list = _Field.object_value as Proto.ProtoEquipList;
            // Clearing the slot leaves equip_list as the only reference this message holds; the
            // next reset sets the slot again.
            _Field.object_value = null;
            
            _Field = m_field_list[23];
           	
            // The parsed list is read through the non-generic IList, so the cast succeeds for any
            // list type found in the slot.
            _container = _Field.object_value as System.Collections.IList;           

            // Detaching the slot means the next reset finds it null and links mount_info back in.
            _Field.object_value = null;
            if(_container != null)
            {
            	// Elements are appended one by one. mount_info was emptied by reset, so it ends
            	// with exactly the parsed entries: three in the container give a three-item list.
            	// An element that is not a ProtoMountInfo is added as null by the as cast.
            	for(int _i=0;_i < _container.Count;_i++)
            	{
                    mount_info.Add(_container[_i] as Proto.ProtoMountInfo);
            	}
            	// Clearing the container drops its references, so mount_info alone holds the
            	// elements. A null container skips this block and leaves mount_info empty.
            	_container.Clear();
            }
            _Field = m_field_list[24];
            sex = _Field.int32_value;
            
            _Field = m_field_list[25];
            checker_id = _Field.int64_value;
            
            _Field = m_field_list[26];
            fashion_clothes_id = _Field.int32_value;
            
            _Field = m_field_list[27];
            fashion_weapon_id = _Field.int32_value;
            
            _Field = m_field_list[28];
            fashion_headdress_id = _Field.int32_value;
            
            _Field = m_field_list[29];
            max_magic = _Field.int32_value;
            
            _Field = m_field_list[30];
            attack_low = _Field.int32_value;
            
            _Field = m_field_list[31];
            profession = _Field.int32_value;
            
            _Field = m_field_list[32];
            wing_id = _Field.int32_value;
            
            _Field = m_field_list[33];
           	// wing_item and fairy_item follow the equip_list pattern: dispose the old child, adopt
           	// the slot's object, clear the slot.
           	if(wing_item != null){wing_item.Dispose();}
            wing_item = _Field.object_value as Proto.ProtoItem;
            _Field.object_value = null;
            
            _Field = m_field_list[34];
            fairy_id = _Field.int32_value;
            
            _Field = m_field_list[35];
           	if(fairy_item != null){fairy_item.Dispose();}
            fairy_item = _Field.object_value as Proto.ProtoItem;
            _Field.object_value = null;
                    }
				/// <summary>
				/// The public members are the data callers read and write. Each maps to one slot
				/// index, the one used for it in reset, Serialize and Deserialize.
				/// </summary>
				public long role_id;
				public long league_id;
				/// <summary>
				/// String members start empty, the same value reset gives them.
				/// </summary>
				public string role_name = "";
				public string league_name = "";
				public int level;
				public int career;
				public int vip_status;
				public int fight_force;
				public int max_blood;
				public int attack;
				public int defence;
				public int crit;
				public int toughness;
				public int hit;
				public int avoid;
				public double crit_hurt;
				public double damage;
				public double reduction;
				public int pk;
				public int glamour;
				public int fashion_id;
				public int fashion_color;
				/// <summary>
				/// Built through the factory during field initialization, before the constructor
				/// body runs, so the constructor's reset finds it non-null.
				/// </summary>
				public Proto.ProtoEquipList equip_list = ProtoFactory.Instance().create_instance("ProtoEquipList") as Proto.ProtoEquipList;
				/// <summary>
				/// A plain List rather than a pooled object; reset disposes its elements but keeps
				/// the list itself.
				/// </summary>
				public List<Proto.ProtoMountInfo> mount_info = new List<Proto.ProtoMountInfo>();
				public int sex;
				public long checker_id;
				public int fashion_clothes_id;
				public int fashion_weapon_id;
				public int fashion_headdress_id;
				public int max_magic;
				public int attack_low;
				public int profession;
				public int wing_id;
				/// <summary>
				/// wing_item and fairy_item are two distinct factory instances, and reset and
				/// Deserialize handle each one separately.
				/// </summary>
				public Proto.ProtoItem wing_item = ProtoFactory.Instance().create_instance("ProtoItem") as Proto.ProtoItem;
				public int fairy_id;
				public Proto.ProtoItem fairy_item = ProtoFactory.Instance().create_instance("ProtoItem") as Proto.ProtoItem;
			}

	/// <summary>
    /// 80100501/战场排名信息
	/// </summary>
	public class Proto80100501 : ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// Seven slots, indices 0 to 6; slot 1 is an int array and the rest are int32 values.
		/// </summary>
		public Proto80100501()
		{
			m_field_size = 7;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			self_score = 0;

            // Int array slot: the ints need no disposing, so camp_scores is only cleared. As with
            // object lists, a null slot is linked to camp_scores and a non-null one is cleared in
            // place.
            _Field = m_field_list[1];
            _Field.field_type = ProtoType.PBT_ARRAY_INT32;
            camp_scores.Clear();
            if(_Field.object_value == null)
            			{_Field.object_value = camp_scores;}
            else
            			{(_Field.object_value as System.Collections.IList).Clear();}

            _Field = m_field_list[2];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			self_camp = 0;

            _Field = m_field_list[3];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			zone = 0;

            _Field = m_field_list[4];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			left_time = 0;

            _Field = m_field_list[5];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			rank = 0;

            _Field = m_field_list[6];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			count_down = 0;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100501>("Proto80100501",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int32_value = self_score;

			
			// The list is stored by reference, so the slot shares camp_scores with this message.
			m_field_list[1].object_value = camp_scores;

			
			m_field_list[2].int32_value = self_camp;

			
			m_field_list[3].int32_value = zone;

			
			m_field_list[4].int32_value = left_time;

			
			m_field_list[5].int32_value = rank;

			
			m_field_list[6].int32_value = count_down;
						serialize_stream(stream);
		}
		
		/// <summary>
		/// Same flow as the other messages: reset, let unserialize_stream fill the slots, then move
		/// the values back.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            

            _Field = m_field_list[0];
            self_score = _Field.int32_value;
            
            _Field = m_field_list[1];
           	// Unlike object lists, camp_scores is replaced by the slot's List<int> itself instead
           	// of having elements copied in. Nulling the slot leaves the member as the only
           	// reference, and the next reset links that list back into the slot.
           	camp_scores = _Field.object_value as List<int>;
            _Field.object_value = null;
            
            _Field = m_field_list[2];
            self_camp = _Field.int32_value;
            
            _Field = m_field_list[3];
            zone = _Field.int32_value;
            
            _Field = m_field_list[4];
            left_time = _Field.int32_value;
            
            _Field = m_field_list[5];
            rank = _Field.int32_value;
            
            _Field = m_field_list[6];
            count_down = _Field.int32_value;
                    }
				public int self_score;
				/// <summary>
				/// Deserialize replaces this list rather than refilling it, so a reference to it
				/// taken elsewhere before a read may no longer be the member afterwards.
				/// </summary>
				public List<int> camp_scores = new List<int>();
				public int self_camp;
				public int zone;
				public int left_time;
				public int rank;
				public int count_down;
			}

	/// <summary>
    /// 80400907/boss位置
	/// </summary>
	public class Proto80400907 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto80400907()
		{
			// Five slots; slot 2 holds a nested ProtoCoord and the rest are int32 values.
			m_field_size = 5;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			wait_tick = 0;

            _Field = m_field_list[1];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			safe_radius = 0;

            _Field = m_field_list[2];
            _Field.field_type = ProtoType.PBT_OBJECT;
            _Field.field_type_name = "ProtoCoord";
            // safe_point is reset in place when present and created by the factory only when null.
            if(safe_point != null){safe_point.reset();}
            else{safe_point = ProtoFactory.Instance().create_instance("ProtoCoord") as Proto.ProtoCoord;}
            _Field.object_value = safe_point;

            _Field = m_field_list[3];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			effect_sort = 0;

            _Field = m_field_list[4];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			effect_id = 0;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400907>("Proto80400907",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int32_value = wait_tick;

			
			m_field_list[1].int32_value = safe_radius;

			
			m_field_list[2].object_value = safe_point;

			
			m_field_list[3].int32_value = effect_sort;

			
			m_field_list[4].int32_value = effect_id;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            

            _Field = m_field_list[0];
            wait_tick = _Field.int32_value;
            
            _Field = m_field_list[1];
            safe_radius = _Field.int32_value;
            
            _Field = m_field_list[2];
           	// Dispose is called on the previous safe_point before the member adopts the slot's
           	// ProtoCoord. A slot without one leaves safe_point null until the next reset.
           	if(safe_point != null){safe_point.Dispose();}
            safe_point = _Field.object_value as Proto.ProtoCoord;
            _Field.object_value = null;
            
            _Field = m_field_list[3];
            effect_sort = _Field.int32_value;
            
            _Field = m_field_list[4];
            effect_id = _Field.int32_value;
                    }
				public int wait_tick;
				public int safe_radius;
				/// <summary>
				/// Created during field initialization, so the constructor's reset takes the
				/// in-place branch.
				/// </summary>
				public Proto.ProtoCoord safe_point = ProtoFactory.Instance().create_instance("ProtoCoord") as Proto.ProtoCoord;
				public int effect_sort;
				public int effect_id;
			}

	/// <summary>
    /// 80400209/开始施放技能
	/// </summary>
	public class Proto80400209 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto80400209()
		{
			// Four slots: two int64 ids, an int32 skill_id and a nested ProtoCoord at index 3.
			m_field_size = 4;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT64;
            _Field.int64_value = 0;
            
			mover_id = 0;

            _Field = m_field_list[1];
            _Field.field_type = ProtoType.PBT_INT64;
            _Field.int64_value = 0;
            
			attackor_id = 0;

            _Field = m_field_list[2];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			skill_id = 0;

            _Field = m_field_list[3];
            _Field.field_type = ProtoType.PBT_OBJECT;
            _Field.field_type_name = "ProtoCoord";
            // locate follows the nested-object pattern: reset if present, created by the factory
            // only when null, then linked into slot 3.
            if(locate != null){locate.reset();}
            else{locate = ProtoFactory.Instance().create_instance("ProtoCoord") as Proto.ProtoCoord;}
            _Field.object_value = locate;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400209>("Proto80400209",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int64_value = mover_id;

			
			m_field_list[1].int64_value = attackor_id;

			
			m_field_list[2].int32_value = skill_id;

			
			m_field_list[3].object_value = locate;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            

            _Field = m_field_list[0];
            mover_id = _Field.int64_value;
            
            _Field = m_field_list[1];
            attackor_id = _Field.int64_value;
            
            _Field = m_field_list[2];
            skill_id = _Field.int32_value;
            
            _Field = m_field_list[3];
           	// Disposes the old locate, adopts slot 3's ProtoCoord and nulls the slot, so this
           	// message holds the only reference.
           	if(locate != null){locate.Dispose();}
            locate = _Field.object_value as Proto.ProtoCoord;
            _Field.object_value = null;
                    }
				public long mover_id;
				public long attackor_id;
				public int skill_id;
				public Proto.ProtoCoord locate = ProtoFactory.Instance().create_instance("ProtoCoord") as Proto.ProtoCoord;
			}

	/// <summary>
    /// 80400909/boss主循环掉血量
	/// </summary>
	public class Proto80400909 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto80400909()
		{
			// A single int64 slot; blood is a long, so values beyond the int range fit.
			m_field_size = 1;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT64;
            _Field.int64_value = 0;
            
			blood = 0;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400909>("Proto80400909",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int64_value = blood;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            

            _Field = m_field_list[0];
            blood = _Field.int64_value;
                    }
				public long blood;
			}

	/// <summary>
    /// 80400210/移动
	/// </summary>
	public class Proto80400210 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto80400210()
		{
			// Two slots: mover_id as int64 and location as a nested ProtoCoord.
			m_field_size = 2;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT64;
            _Field.int64_value = 0;
            
			mover_id = 0;

            _Field = m_field_list[1];
            _Field.field_type = ProtoType.PBT_OBJECT;
            _Field.field_type_name = "ProtoCoord";
            if(location != null){location.reset();}
            else{location = ProtoFactory.Instance().create_instance("ProtoCoord") as Proto.ProtoCoord;}
            _Field.object_value = location;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400210>("Proto80400210",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int64_value = mover_id;

			
			m_field_list[1].object_value = location;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            

            _Field = m_field_list[0];
            mover_id = _Field.int64_value;
            
            _Field = m_field_list[1];
           	// Dispose is called on the old location, which is then swapped for the parsed
           	// ProtoCoord; the slot is cleared afterwards.
           	if(location != null){location.Dispose();}
            location = _Field.object_value as Proto.ProtoCoord;
            _Field.object_value = null;
                    }
				public long mover_id;
				public Proto.ProtoCoord location = ProtoFactory.Instance().create_instance("ProtoCoord") as Proto.ProtoCoord;
			}

	/// <summary>
    /// 80400113/强制停止技能
	/// </summary>
	public class Proto80400113 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto80400113()
		{
			// Three slots, all plain values, so reset, Serialize and Deserialize only copy numbers
			// and nothing is disposed.
			m_field_size = 3;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT64;
            _Field.int64_value = 0;
            
			mover_id = 0;

            _Field = m_field_list[1];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			skill_id = 0;

            _Field = m_field_list[2];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			stop_by_buff = 0;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400113>("Proto80400113",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int64_value = mover_id;

			
			m_field_list[1].int32_value = skill_id;

			
			m_field_list[2].int32_value = stop_by_buff;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            

            _Field = m_field_list[0];
            mover_id = _Field.int64_value;
            
            _Field = m_field_list[1];
            skill_id = _Field.int32_value;
            
            _Field = m_field_list[2];
            stop_by_buff = _Field.int32_value;
                    }
				public long mover_id;
				public int skill_id;
				public int stop_by_buff;
			}

	/// <summary>
    /// 80200006/系统公告
	/// </summary>
	public class Proto80200006 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto80200006()
		{
			// Five slots; slot 2 is a list of ProtoShoutDetail and slot 4 is an int64 role_id.
			m_field_size = 5;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			shout_id = 0;

            _Field = m_field_list[1];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			channel_type = 0;

            _Field = m_field_list[2];
            _Field.field_type = ProtoType.PBT_ARRAY;
            _Field.field_type_name = "ProtoShoutDetail";
            // Dispose is called on each ProtoShoutDetail before the list is cleared. A null slot
            // is then linked to shout_detail_list, and a non-null one is cleared in place.
            if(shout_detail_list != null && shout_detail_list.Count > 0)
            {
            	for(int _i = 0;_i<shout_detail_list.Count;_i++)
            	{
            		shout_detail_list[_i].Dispose();
            	}
            	
            	shout_detail_list.Clear();
            }
            if(_Field.object_value == null)
            {_Field.object_value = shout_detail_list;}
            else
            {(_Field.object_value as System.Collections.IList).Clear();}

            _Field = m_field_list[3];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			scene_id = 0;

            _Field = m_field_list[4];
            _Field.field_type = ProtoType.PBT_INT64;
            _Field.int64_value = 0;
            
			role_id = 0;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80200006>("Proto80200006",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int32_value = shout_id;

			
			m_field_list[1].int32_value = channel_type;

			
			m_field_list[2].object_value = shout_detail_list;

			
			m_field_list[3].int32_value = scene_id;

			
			m_field_list[4].int64_value = role_id;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            System.Collections.IList _container = null;
            

            _Field = m_field_list[0];
            shout_id = _Field.int32_value;
            
            _Field = m_field_list[1];
            channel_type = _Field.int32_value;
            
            _Field = m_field_list[2];
           	
            // The list is taken from the slot and the slot is nulled, so the next reset links
            // shout_detail_list back in.
            _container = _Field.object_value as System.Collections.IList;           

            _Field.object_value = null;
            if(_container != null)
            {
            	// Appends each parsed entry to shout_detail_list, which reset already emptied;
            	// entries that are not ProtoShoutDetail are added as null.
            	for(int _i=0;_i < _container.Count;_i++)
            	{
                    shout_detail_list.Add(_container[_i] as Proto.ProtoShoutDetail);
            	}
            	_container.Clear();
            }
            _Field = m_field_list[3];
            scene_id = _Field.int32_value;
            
            _Field = m_field_list[4];
            role_id = _Field.int64_value;
                    }
				public int shout_id;
				public int channel_type;
				public List<Proto.ProtoShoutDetail> shout_detail_list = new List<Proto.ProtoShoutDetail>();
				public int scene_id;
				public long role_id;
			}

	/// <summary>
	/// Carries spirit_value, a list of ProtoSkill objects, a list of ints and is_novice_script. It
	/// is the one message here with both an object list and an int list, and the two lists are
	/// handled differently on read.
	/// </summary>
	public class Proto80400910 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto80400910()
		{
			m_field_size = 4;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			spirit_value = 0;

            _Field = m_field_list[1];
            _Field.field_type = ProtoType.PBT_ARRAY;
            _Field.field_type_name = "ProtoSkill";
            // matrix_list elements are pooled objects and have Dispose called before Clear;
            // puppet_list below holds ints and is only cleared.
            if(matrix_list != null && matrix_list.Count > 0)
            {
            	for(int _i = 0;_i<matrix_list.Count;_i++)
            	{
            		matrix_list[_i].Dispose();
            	}
            	
            	matrix_list.Clear();
            }
            if(_Field.object_value == null)
            {_Field.object_value = matrix_list;}
            else
            {(_Field.object_value as System.Collections.IList).Clear();}

            _Field = m_field_list[2];
            _Field.field_type = ProtoType.PBT_ARRAY_INT32;
            puppet_list.Clear();
            if(_Field.object_value == null)
            			{_Field.object_value = puppet_list;}
            else
            			{(_Field.object_value as System.Collections.IList).Clear();}

            _Field = m_field_list[3];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			is_novice_script = 0;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400910>("Proto80400910",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int32_value = spirit_value;

			
			m_field_list[1].object_value = matrix_list;

			
			m_field_list[2].object_value = puppet_list;

			
			m_field_list[3].int32_value = is_novice_script;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            System.Collections.IList _container = null;
            

            _Field = m_field_list[0];
            spirit_value = _Field.int32_value;
            
            _Field = m_field_list[1];
           	
            _container = _Field.object_value as System.Collections.IList;           

            _Field.object_value = null;
            if(_container != null)
            {
            	// matrix_list keeps its own List and is refilled from the detached container,
            	// which is then cleared.
            	for(int _i=0;_i < _container.Count;_i++)
            	{
                    matrix_list.Add(_container[_i] as Proto.ProtoSkill);
            	}
            	_container.Clear();
            }
            _Field = m_field_list[2];
           	// puppet_list, by contrast, is replaced by the slot's List<int> reference itself.
           	puppet_list = _Field.object_value as List<int>;
            _Field.object_value = null;
            
            _Field = m_field_list[3];
            is_novice_script = _Field.int32_value;
                    }
				public int spirit_value;
				public List<Proto.ProtoSkill> matrix_list = new List<Proto.ProtoSkill>();
				public List<int> puppet_list = new List<int>();
				public int is_novice_script;
			}

	/// <summary>
    /// 80400211/技能命中目标
	/// </summary>
	public class Proto80400211 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto80400211()
		{
			// A single int32 slot holding hit_type; nothing is nested, so reset and Deserialize
			// each copy only one value.
			m_field_size = 1;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			hit_type = 0;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400211>("Proto80400211",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int32_value = hit_type;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            

            _Field = m_field_list[0];
            hit_type = _Field.int32_value;
                    }
				public int hit_type;
			}

	/// <summary>
    /// 11400331/提交任务请求
	/// </summary>
	public class Proto11400331 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto11400331()
		{
			// One int32 slot carrying task_id; Serialize writes only that value.
			m_field_size = 1;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			task_id = 0;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400331>("Proto11400331",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int32_value = task_id;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            

            _Field = m_field_list[0];
            task_id = _Field.int32_value;
                    }
				public int task_id;
			}

	/// <summary>
    /// 80400344/状态信息
	/// </summary>
	public class Proto80400344 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto80400344()
		{
			// One int32 slot holding league_state.
			m_field_size = 1;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_INT32;
            _Field.int32_value = 0;
            
			league_state = 0;
				}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400344>("Proto80400344",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			
			m_field_list[0].int32_value = league_state;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            

            _Field = m_field_list[0];
            league_state = _Field.int32_value;
                    }
				public int league_state;
			}

	/// <summary>
    /// 50100201/活动列表界面信息
	/// </summary>
	public class Proto50100201 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto50100201()
		{
			// One slot holding a list of ProtoActivityInfo objects.
			m_field_size = 1;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
		
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_ARRAY;
            _Field.field_type_name = "ProtoActivityInfo";
            // Dispose is called on each ProtoActivityInfo before the list is cleared; a null or
            // empty list skips the loop.
            if(activity_info_list != null && activity_info_list.Count > 0)
            {
            	for(int _i = 0;_i<activity_info_list.Count;_i++)
            	{
            		activity_info_list[_i].Dispose();
            	}
            	
            	activity_info_list.Clear();
            }
            if(_Field.object_value == null)
            {_Field.object_value = activity_info_list;}
            else
            {(_Field.object_value as System.Collections.IList).Clear();}
        		}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100201>("Proto50100201",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			// The list itself is stored in the slot, not a copy.
			m_field_list[0].object_value = activity_info_list;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            System.Collections.IList _container = null;
            
            _Field = m_field_list[0];
           	
            // The parsed list is detached from the slot and its entries are appended to
            // activity_info_list, which reset emptied. The container is cleared afterwards, and a
            // slot that is not an IList leaves the member empty.
            _container = _Field.object_value as System.Collections.IList;           

            _Field.object_value = null;
            if(_container != null)
            {
            	for(int _i=0;_i < _container.Count;_i++)
            	{
                    activity_info_list.Add(_container[_i] as Proto.ProtoActivityInfo);
            	}
            	_container.Clear();
            }
            
        }
				public List<Proto.ProtoActivityInfo> activity_info_list = new List<Proto.ProtoActivityInfo>();
			}

	/// <summary>
    /// 11400134/商店物品列表
	/// </summary>
	public class Proto11400134 : ProtoMessage,IDisposable,IObjectInPool
	{
		public Proto11400134()
		{
			// One slot holding a list of ProtoItemSellInfo objects, handled like
			// activity_info_list in Proto50100201.
			m_field_size = 1;			
			init_fields();
			reset();
		}
		

		public void reset()
		{
			ProtoField _Field = null;
			
		
            _Field = m_field_list[0];
            _Field.field_type = ProtoType.PBT_ARRAY;
            _Field.field_type_name = "ProtoItemSellInfo";
            // Dispose is called on each ProtoItemSellInfo before the list is cleared; a null or
            // empty list skips the loop.
            if(goods_list != null && goods_list.Count > 0)
            {
            	for(int _i = 0;_i<goods_list.Count;_i++)
            	{
            		goods_list[_i].Dispose();
            	}
            	
            	goods_list.Clear();
            }
            if(_Field.object_value == null)
            {_Field.object_value = goods_list;}
            else
            {(_Field.object_value as System.Collections.IList).Clear();}
        		}		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400134>("Proto11400134",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			// goods_list goes into the slot by reference, so the slot shares it with this message.
			m_field_list[0].object_value = goods_list;
						serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField _Field = null;
            System.Collections.IList _container = null;
            
            _Field = m_field_list[0];
           	
            // Moves the parsed entries into goods_list and clears the detached container; a slot
            // that is not an IList leaves goods_list empty.
            _container = _Field.object_value as System.Collections.IList;           

            _Field.object_value = null;
            if(_container != null)
            {
            	for(int _i=0;_i < _container.Count;_i++)
            	{
                    goods_list.Add(_container[_i] as Proto.ProtoItemSellInfo);
            	}
            	_container.Clear();
            }
            
        }
				public List<Proto.ProtoItemSellInfo> goods_list = new List<Proto.ProtoItemSellInfo>();
			}
}
