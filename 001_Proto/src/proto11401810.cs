///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with a single 32-bit grade mirrored in slot 0.
	/// </summary>
	public class Proto11401810 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 grade;
		public Proto11401810()
			: base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			grade = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401810", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// grade is pushed into the slot just before serialize_stream, so assignments to grade
			// after this call are not part of this write.
			m_field_list[0].int32_value = grade;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			grade = field.int32_value;
		}
	}
}
