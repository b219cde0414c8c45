/*
 * Two int values, left_relive in slot 0 and total_relive in slot 1; reset zeroes both, Serialize
 * copies them in before serialize_stream, and Deserialize resets, reads via unserialize_stream and
 * copies both back by the same indexes.
 */
using System;
namespace Proto
{
	//死亡次数（兼容活动动态接受调用方法）
	public class Proto80400903 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_relive;
		public int total_relive;
		public Proto80400903() : base()
		{
			// Two slots, matching indexes 0 and 1 used by reset, Serialize and Deserialize.
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 1;
			__field.int32_value = 0;
			left_relive = 0;
			__field = m_field_list[1];
			__field.field_type = 1;
			__field.int32_value = 0;
			total_relive = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400903>("Proto80400903",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_relive;
			m_field_list[1].int32_value = total_relive;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			left_relive = __field.int32_value;
			__field = m_field_list[1];
			total_relive = __field.int32_value;
		}
	}
}
