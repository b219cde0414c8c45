/*
 * One-integer wire message with index in slot 0. Serialize copies it in before serialize_stream,
 * and Deserialize copies it out after reset and unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto50100260 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 50100260
		public int index;	// 活动组ID

		public Proto50100260()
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
			// Dispose only hands the object to ProtoFactory.recycle_instance under its class name.
			ProtoFactory.Instance().recycle_instance<Proto50100260>("Proto50100260",this);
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
