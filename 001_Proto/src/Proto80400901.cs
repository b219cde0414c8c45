/*
 * Three int values bound to slots by index: even_cut 0, prop_rate 1, max_even_cut 2. reset zeroes
 * slots and fields, Serialize copies the fields into the slots in that order before
 * serialize_stream writes them, and Deserialize resets, reads via unserialize_stream and copies
 * the slots back in the same order.
 */
using System;
namespace Proto
{
	//返回客户端boss分进度信息
	public class Proto80400901 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int even_cut;
		public int prop_rate;
		public int max_even_cut;
		public Proto80400901() : base()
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
			even_cut = 0;
			__field = m_field_list[1];
			__field.field_type = 1;
			__field.int32_value = 0;
			prop_rate = 0;
			__field = m_field_list[2];
			__field.field_type = 1;
			__field.int32_value = 0;
			max_even_cut = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400901>("Proto80400901",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = even_cut;
			m_field_list[1].int32_value = prop_rate;
			m_field_list[2].int32_value = max_even_cut;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means values from an earlier message do not carry over into this read.
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			even_cut = __field.int32_value;
			__field = m_field_list[1];
			prop_rate = __field.int32_value;
			__field = m_field_list[2];
			max_even_cut = __field.int32_value;
		}
	}
}
