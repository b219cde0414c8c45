/*
 * Two-integer wire message that holds minute in slot 0 and index in slot 1. Both values move
 * between the fields and the slots around the base-class stream calls.
 */
using System;
namespace Proto
{
	public class Proto10100260 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 10100260
		public int minute;	// 剩余分钟数
		public int index;	// 当前播放的角色索引

		public Proto10100260()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.minute = 0;
			m_field_list[1].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[1].int32_value = 0;;
			this.index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100260>("Proto10100260",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot order here must match reset and Deserialize: slot 0 is minute and slot 1 is
			// index.
			m_field_list[0].int32_value = (int)this.minute;
			m_field_list[1].int32_value = (int)this.index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset zeroes both fields and both slots before anything is read.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.minute = field.int32_value;
			field = m_field_list[1];
			this.index = field.int32_value;
		}
	}
};
