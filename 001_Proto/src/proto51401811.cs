///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message carrying a single 32-bit invest_id through slot 0.
	/// </summary>
	public class Proto51401811 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 invest_id;
		public Proto51401811()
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
			invest_id = 0;
		}

		public void Dispose()
		{
			// Returns this object to the factory pool under a key equal to its class name.
			ProtoFactory.Instance().recycle_instance("Proto51401811", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = invest_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset clears invest_id and its slot so values from a prior pooled use cannot show
			// through after reading.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			invest_id = field.int32_value;
		}
	}
}
