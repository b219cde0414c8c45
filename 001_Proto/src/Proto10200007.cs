/*
 * Carries one long, flaunt_id, through a single field slot: reset zeroes the slot and the field,
 * Serialize copies flaunt_id into the slot before serialize_stream writes it, and Deserialize
 * reads the stream and copies the slot back.
 */
using System;
namespace Proto
{
	//客户端请求查询许愿树详细信息
	public class Proto10200007 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long flaunt_id;
		public Proto10200007() : base()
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
			flaunt_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10200007>("Proto10200007",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = flaunt_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			flaunt_id = __field.int64_value;
		}
	}
}
