/*
 * Response holding one long, drop_id, in slot 0: reset zeroes the slot and the field, Serialize
 * copies drop_id in before serialize_stream, Deserialize resets, calls unserialize_stream and
 * copies slot 0 back, and Dispose passes the instance to ProtoFactory.recycle_instance.
 */
using System;
namespace Proto
{
	//返回开启宝箱的物品
	public class Proto50400002 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long drop_id;
		public Proto50400002() : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 2;
			__field.int64_value = 0;
			drop_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400002>("Proto50400002",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = drop_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			drop_id = __field.int64_value;
		}
	}
}
