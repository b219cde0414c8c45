/*
 * Pooled message with six slots: item_id and add as int32, sender_id and receiver_id as int64, and
 * sender_name and receiver_name as strings. The strings start as "" both at field initialization
 * and in reset, so a fresh or reset message holds empty names rather than null.
 */
using System;

namespace Proto
{
	public class Proto80101410 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int item_id;
		public long sender_id;
		public string sender_name = "";
		public long receiver_id;
		public string receiver_name = "";
		public int add;
		public Proto80101410()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			sender_id = 0;
			field = m_field_list[2];
			// Type code 7 pairs with string_value; reset sets both the slot and the field to the
			// empty string.
			field.field_type = 7;
			field.string_value = "";
			sender_name = "";
			field = m_field_list[3];
			field.field_type = 2;
			field.int64_value = 0;
			receiver_id = 0;
			field = m_field_list[4];
			field.field_type = 7;
			field.string_value = "";
			receiver_name = "";
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			add = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80101410", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot indexes follow declaration order, from 0 for item_id through 5 for add.
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int64_value = sender_id;
			m_field_list[2].string_value = sender_name;
			m_field_list[3].int64_value = receiver_id;
			m_field_list[4].string_value = receiver_name;
			m_field_list[5].int32_value = add;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id = field.int32_value;
			field = m_field_list[1];
			sender_id = field.int64_value;
			field = m_field_list[2];
			// The name is copied as is from string_value, in whatever state unserialize_stream
			// left it.
			sender_name = field.string_value;
			field = m_field_list[3];
			receiver_id = field.int64_value;
			field = m_field_list[4];
			receiver_name = field.string_value;
			field = m_field_list[5];
			add = field.int32_value;
		}
	}
}
