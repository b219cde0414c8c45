/*
 * Three int values, current_wave, finish_wave and total_wave, in slots 0 to 2. The constructor
 * sizes the slot list to 3, builds it and resets it. Serialize copies the fields into the slots
 * before serialize_stream, and Deserialize resets, reads and copies them back in the same order.
 */
using System;
namespace Proto
{
	//通知客户端当前波次、完成波次、总波次
	public class Proto80400904 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int current_wave;
		public int finish_wave;
		public int total_wave;
		public Proto80400904() : base()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 1;
			__field.int32_value = 0;
			current_wave = 0;
			__field = m_field_list[1];
			__field.field_type = 1;
			__field.int32_value = 0;
			finish_wave = 0;
			__field = m_field_list[2];
			__field.field_type = 1;
			__field.int32_value = 0;
			total_wave = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400904>("Proto80400904",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = current_wave;
			m_field_list[1].int32_value = finish_wave;
			m_field_list[2].int32_value = total_wave;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset comes before unserialize_stream so the fields start from zero, not from a
			// previous read.
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			current_wave = __field.int32_value;
			__field = m_field_list[1];
			finish_wave = __field.int32_value;
			__field = m_field_list[2];
			total_wave = __field.int32_value;
		}
	}
}
