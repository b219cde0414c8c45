/*
 * Wraps a single long, drop_id, in slot 0: Serialize copies drop_id into the slot and calls
 * serialize_stream, Deserialize resets, reads through unserialize_stream and copies the slot back,
 * and Dispose hands the instance to ProtoFactory's recycle_instance.
 */
using System;
namespace Proto
{
	//请求开启宝箱物品
	public class Proto10400002 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long drop_id;
		public Proto10400002() : base()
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
			ProtoFactory.Instance().recycle_instance<Proto10400002>("Proto10400002",this);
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
