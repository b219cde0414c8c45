/*
 * One-integer wire message that carries activity_id in slot 0, which reset types as INT32.
 * Serialize copies the field into the slot, and Deserialize copies it back.
 */
using System;
namespace Proto
{
	public class Proto10100257 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 10100257
		public int activity_id;	// 活动ID

		public Proto10100257()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.activity_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100257>("Proto10100257",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = (int)this.activity_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before unserialize_stream, so slot 0 already has its INT32 type and a
			// zero value when the stream is read into it.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.activity_id = field.int32_value;
		}
	}
};
