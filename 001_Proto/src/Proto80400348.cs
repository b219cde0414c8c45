/*
 * Carries two strings, win_name and lose_name, and an int32 win_count in slots 0 to 2 of a pooled
 * message. Both strings start as the empty string, set in the field initializers and again by
 * reset. Serialize and Deserialize copy all three values between fields and slots around the
 * stream calls.
 */
using System;

namespace Proto
{
	public class Proto80400348: ProtoMessage, IDisposable, IObjectInPool
	{
		public string win_name = "";
		public string lose_name = "";
		public int win_count;

		public Proto80400348()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 7;
			m_field_list[0].string_value = "";
			win_name = "";
			m_field_list[1].field_type = 7;
			m_field_list[1].string_value = "";
			lose_name = "";
			m_field_list[2].field_type = 1;
			m_field_list[2].int32_value = 0;
			win_count = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400348", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = win_name;
			m_field_list[1].string_value = lose_name;
			m_field_list[2].int32_value = win_count;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			win_name = field.string_value;
			field = m_field_list[1];
			lose_name = field.string_value;
			field = m_field_list[2];
			win_count = field.int32_value;
		}

	}
}
