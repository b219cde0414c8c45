///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with boss_id as a 64-bit value in slot 0 and buff_id as a 32-bit value in
	/// slot 1.
	/// </summary>
	public class Proto80401033 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 boss_id;
		public Int32 buff_id;
		public Proto80401033()
			: base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			// Code 2 goes with int64_value for the 64-bit slot and code 1 with int32_value for the
			// 32-bit one; each pair must change together.
			field.field_type = 2;
			field.int64_value = 0;
			boss_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			buff_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80401033", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = boss_id;
			m_field_list[1].int32_value = buff_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Starts from zeros so a recycled instance carries nothing over.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			boss_id = field.int64_value;
			field = m_field_list[1];
			buff_id = field.int32_value;
		}
	}
}
