///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with three scalar slots: role_id as 64-bit in slot 0, then src_friend_type
	/// and des_friend_type as 32-bit in slots 1 and 2.
	/// </summary>
	public class Proto50100159 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 role_id;
		public Int32 src_friend_type;
		public Int32 des_friend_type;
		public Proto50100159()
			: base()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			// Type code 2 pairs with int64_value here, while slots 1 and 2 use code 1 with
			// int32_value; changing a type means updating the code and the value member together.
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			src_friend_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			des_friend_type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100159", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = src_friend_type;
			m_field_list[2].int32_value = des_friend_type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroes all three fields so a reused instance starts from a known state before
			// reading.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			src_friend_type = field.int32_value;
			field = m_field_list[2];
			des_friend_type = field.int32_value;
		}
	}
}
