///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message holding one 32-bit index, copied into slot 0 for writing and out of it after
	/// reading.
	/// </summary>
	public class Proto50400827 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 index;
		public Proto50400827()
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
			index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400827", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first keeps a value from an earlier use of this pooled instance from
			// surviving the read.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			index = field.int32_value;
		}
	}
}
