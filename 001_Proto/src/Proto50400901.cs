/*
 * Wraps one int, day_pass_time, in slot 0: reset zeroes it, Serialize copies it into the slot
 * before serialize_stream writes, and Deserialize resets, reads the stream through
 * unserialize_stream and copies slot 0 back into day_pass_time.
 */
using System;
namespace Proto
{
	//返回客户端当前剩余时间
	public class Proto50400901 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int day_pass_time;
		public Proto50400901() : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 1;
			__field.int32_value = 0;
			day_pass_time = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400901>("Proto50400901",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = day_pass_time;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			day_pass_time = __field.int32_value;
		}
	}
}
