/*
 * Holds one int, marking, in slot 0: reset zeroes both, Serialize copies marking into the slot
 * before serialize_stream writes it, and Deserialize resets, reads the stream through
 * unserialize_stream and copies the slot back into marking.
 */
using System;
namespace Proto
{
	//请求获取登录天数的奖励
	public class Proto11401301 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int marking;
		public Proto11401301() : base()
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
			marking = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401301>("Proto11401301",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = marking;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			marking = __field.int32_value;
		}
	}
}
