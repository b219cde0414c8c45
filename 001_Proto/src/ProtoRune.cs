/*
 * Holds eight ints plus a list of ints, mapped onto nine slots of m_field_list. Serialize copies
 * the plain ints into their slots and Deserialize copies them back out. The int list in slot 4 is
 * handled by reference. reset and Serialize point the slot at prop_type, while Deserialize adopts
 * whatever list the slot holds after unserialize_stream and then clears the slot.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoRune : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoRune()
			{
				m_field_size = 9;

				init_fields();

				reset();
			}

			public int groove_num;

			public int unlock;

			public int rune_id;

			public int rune_level;

			public List<int> prop_type = new List<int>();

			public int need_essence;

			public int is_full_level;

			public int unlock_tier;

			public int color;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			groove_num = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			unlock = 0;
		
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			rune_id = 0;
		
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			rune_level = 0;
		
			field = m_field_list[4];
			field.field_type = 101;
			// prop_type is emptied first. If the slot already holds a list, that list is emptied
			// as well; otherwise the slot is pointed at prop_type. After a Deserialize the slot is
			// null, so this branch is what reattaches the field.
			prop_type.Clear();
			if(field.object_value == null){
				field.object_value = prop_type;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			need_essence = 0;
		
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			is_full_level = 0;
		
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			unlock_tier = 0;
		
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			color = 0;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoRune>("ProtoRune", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = groove_num;
				m_field_list[1].int32_value = unlock;
				m_field_list[2].int32_value = rune_id;
				m_field_list[3].int32_value = rune_level;
				m_field_list[4].object_value = prop_type;
				m_field_list[5].int32_value = need_essence;
				m_field_list[6].int32_value = is_full_level;
				m_field_list[7].int32_value = unlock_tier;
				m_field_list[8].int32_value = color;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				groove_num = field.int32_value;
				field = m_field_list[1];
				unlock = field.int32_value;
				field = m_field_list[2];
				rune_id = field.int32_value;
				field = m_field_list[3];
				rune_level = field.int32_value;
				field = m_field_list[4];
				// prop_type is replaced by the slot's list, not filled from it; if that object is
				// not a List<int>, the as cast leaves prop_type null. The slot is then cleared so
				// the next reset reattaches prop_type.
				prop_type = field.object_value as List<int>;
				field.object_value = null;		
				field = m_field_list[5];
				need_essence = field.int32_value;
				field = m_field_list[6];
				is_full_level = field.int32_value;
				field = m_field_list[7];
				unlock_tier = field.int32_value;
				field = m_field_list[8];
				color = field.int32_value;
				
			}
		}
}
