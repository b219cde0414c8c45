/*
 * Single-integer wire message that carries type in slot 0. Serialize copies it into the slot
 * before serialize_stream, and Deserialize reads it back after reset and unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto50100253 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 50100253
		public int type;	// 子类型(索引)

		public Proto50100253()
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
			// Dispose only passes the object to ProtoFactory.recycle_instance, keyed by its class
			// name.
			ProtoFactory.Instance().recycle_instance<Proto50100253>("Proto50100253",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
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
