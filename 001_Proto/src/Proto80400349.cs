/*
 * Carries win_name and lose_name in string slots 0 and 1 of a pooled message. reset sets both the
 * slots and the fields to the empty string. Serialize copies the fields into the slots before
 * serialize_stream, and Deserialize copies them back after unserialize_stream.
 */
using System;

namespace Proto
{
	public class Proto80400349: ProtoMessage, IDisposable, IObjectInPool
	{
		public string win_name = "";
		public string lose_name = "";

		public Proto80400349()
		{
			m_field_size = 2;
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
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400349", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = win_name;
			m_field_list[1].string_value = lose_name;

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
		}

	}
}
