/*
 * Wire message with one 32-bit integer slot that mirrors index. Serialize copies the field into
 * slot 0 and then calls serialize_stream; Deserialize calls reset, reads the stream, and copies
 * slot 0 back.
 */
using System;
namespace Proto
{
	public class Proto10100252 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 10100252
		public int index;	// 领取id

		public Proto10100252()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.index = 0;
		}

		public void Dispose()
		{
			// Hands this instance to ProtoFactory.recycle_instance under its class name; nothing
			// else is released here.
			ProtoFactory.Instance().recycle_instance<Proto10100252>("Proto10100252",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = (int)this.index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.index = field.int32_value;
		}
	}
};
