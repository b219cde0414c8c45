/*
 * Maps six int values onto six slots of m_field_list, index for index in declaration order.
 * Serialize writes the fields into the slots and calls serialize_stream. Deserialize calls reset
 * first so every slot and field is 0, then calls unserialize_stream, then copies each slot back.
 * Dispose gives the instance to ProtoFactory's recycle_instance under its type name.
 */
using System;

namespace Proto
{
	public class ProtoRuneRecord : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoRuneRecord()
			{
				m_field_size = 6;

				init_fields();

				reset();
			}

			public int current_tick;

			public int role_id;

			/// <summary>
			/// Stored as a plain int in slot 2 like the other fields, not as a string.
			/// </summary>
			public int role_mane;

			public int item_id;

			public int item_amount;

			public int item_bind;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			current_tick = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			role_id = 0;
		
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			role_mane = 0;
		
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
		
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			item_amount = 0;
		
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			item_bind = 0;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoRuneRecord>("ProtoRuneRecord", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = current_tick;
				m_field_list[1].int32_value = role_id;
				m_field_list[2].int32_value = role_mane;
				m_field_list[3].int32_value = item_id;
				m_field_list[4].int32_value = item_amount;
				m_field_list[5].int32_value = item_bind;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				// Because reset runs before the read, a slot the stream does not fill gives 0 in
				// its field, not a value left over from an earlier use of this object.
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				current_tick = field.int32_value;
				field = m_field_list[1];
				role_id = field.int32_value;
				field = m_field_list[2];
				role_mane = field.int32_value;
				field = m_field_list[3];
				item_id = field.int32_value;
				field = m_field_list[4];
				item_amount = field.int32_value;
				field = m_field_list[5];
				item_bind = field.int32_value;
				
			}
		}
}
