///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with two 32-bit slots: exchange_id in slot 0 and amount in slot 1, copied in
	/// that index order both ways.
	/// </summary>
	public class Proto11400135 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 exchange_id;
		public Int32 amount;
		public Proto11400135()
			: base()
		{
			// The count must cover indices 0 and 1, which reset and both copy methods use.
			m_field_size = 2;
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
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			amount = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11400135", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = exchange_id;
			m_field_list[1].int32_value = amount;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Starting from reset means amount and exchange_id both read 0 unless the stream sets
			// their slots.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			exchange_id = field.int32_value;
			field = m_field_list[1];
			amount = field.int32_value;
		}
	}
}
