/*
 * Reply carrying flaunt_id (long, slot 0), type (int, slot 1) and msg as a raw byte array in slot
 * 2. Serialize copies the three values into their slots before writing; Deserialize resets, reads
 * and copies them back.
 */
using System;
namespace Proto
{
	//服务器返回请求查询许愿树详细信息的基本结果
	public class Proto50200007 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long flaunt_id;
		public int type;
		public byte[] msg;
		public Proto50200007() : base()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 2;
			__field.int64_value = 0;
			flaunt_id = 0;
			__field = m_field_list[1];
			__field.field_type = 1;
			__field.int32_value = 0;
			type = 0;
			__field = m_field_list[2];
			__field.field_type = 9;
			__field.object_value = null;
			msg = null;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50200007>("Proto50200007",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = flaunt_id;
			m_field_list[1].int32_value = type;
			m_field_list[2].object_value = msg;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			flaunt_id = __field.int64_value;
			__field = m_field_list[1];
			type = __field.int32_value;
			__field = m_field_list[2];
			// The as cast leaves msg null if the slot holds no byte array; the slot is then set to
			// null so only msg keeps the reference.
			msg = __field.object_value as byte[];
			__field.object_value = null;
		}
	}
}
