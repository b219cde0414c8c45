/*
 * Single-field wire message. type is copied into slot 0 before serialize_stream and read back from
 * slot 0 after unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto10100258 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 10100258
		public int type;	// 领取类型 1登陆 2连续登陆

		public Proto10100258()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100258>("Proto10100258",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The value is sent as it is; nothing here checks that it is 1 or 2.
			m_field_list[0].int32_value = (int)this.type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.type = field.int32_value;
		}
	}
};
