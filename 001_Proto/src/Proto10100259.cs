/*
 * Two-integer wire message, activity_id then index, laid out in slots 0 and 1 of m_field_list. The
 * public fields are only a copy: Serialize writes them into the slots, serialize_stream encodes
 * the slots, and Deserialize reverses these steps after reset.
 */
using System;
namespace Proto
{
	public class Proto10100259 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 10100259
		public int activity_id;	// 活动ID
		public int index;	// 领取索引

		public Proto10100259()
		{
			// Must be set before init_fields, because reset writes slots 0 and 1.
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.activity_id = 0;
			m_field_list[1].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[1].int32_value = 0;;
			this.index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100259>("Proto10100259",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = (int)this.activity_id;
			m_field_list[1].int32_value = (int)this.index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.activity_id = field.int32_value;
			field = m_field_list[1];
			this.index = field.int32_value;
		}
	}
};
