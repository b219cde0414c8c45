/*
 * Maps seven ints onto seven slots of m_field_list, index for index in declaration order.
 * Serialize writes the fields into the slots and calls serialize_stream. Deserialize first calls
 * reset, so every slot and field is 0, then calls unserialize_stream, then copies the slots back.
 * Dispose hands the object to ProtoFactory's recycle_instance and does not simply drop it.
 */
using System;

namespace Proto
{
	public class ProtoWingEquip : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoWingEquip()
			{
				// Seven slots for indexes 0 to 6. Adding a field means raising this count and
				// updating reset, Serialize and Deserialize at the same index.
				m_field_size = 7;

				init_fields();

				reset();
			}

			public int item_id;

			public int pkg_index;

			public int equip_color;

			public int equip_class;

			public int equip_star;

			public int equip_site;

			public int is_bind;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			equip_color = 0;
		
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			equip_class = 0;
		
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			equip_star = 0;
		
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			equip_site = 0;
		
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			is_bind = 0;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoWingEquip>("ProtoWingEquip", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = item_id;
				m_field_list[1].int32_value = pkg_index;
				m_field_list[2].int32_value = equip_color;
				m_field_list[3].int32_value = equip_class;
				m_field_list[4].int32_value = equip_star;
				m_field_list[5].int32_value = equip_site;
				m_field_list[6].int32_value = is_bind;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				// Without this reset, a slot the stream does not set would keep the value from
				// this object's previous use, which matters because Dispose recycles instances.
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				item_id = field.int32_value;
				field = m_field_list[1];
				pkg_index = field.int32_value;
				field = m_field_list[2];
				equip_color = field.int32_value;
				field = m_field_list[3];
				equip_class = field.int32_value;
				field = m_field_list[4];
				equip_star = field.int32_value;
				field = m_field_list[5];
				equip_site = field.int32_value;
				field = m_field_list[6];
				is_bind = field.int32_value;
				
			}
		}
}
