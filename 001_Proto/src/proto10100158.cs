///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with one 64-bit slot mirrored by role_id; Serialize copies the public field
	/// into m_field_list[0] and Deserialize copies it back out.
	/// </summary>
	public class Proto10100158 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 role_id;
		public Proto10100158()
			: base()
		{
			// The slot count is set before init_fields, and reset indexes m_field_list right
			// after, so this order is required.
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100158", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
		}
	}
}
