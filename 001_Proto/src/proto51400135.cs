///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with a single 32-bit exchange_id in slot 0.
	/// </summary>
	public class Proto51400135 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 exchange_id;
		public Proto51400135()
			: base()
		{
			// One slot, matching the single index used by reset and both copy methods.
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
			exchange_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51400135", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot 0 is refreshed from exchange_id here; otherwise it keeps its last value, for
			// example the number read by an earlier Deserialize.
			m_field_list[0].int32_value = exchange_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			exchange_id = field.int32_value;
		}
	}
}
