/*
 * Three-integer wire message in which open_state, activity_id and index fill slots 0, 1 and 2 in
 * that order, for both writing and reading. The public fields are copied into the slots before
 * serialize_stream and copied back after unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto50100259 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 50100259
		public int open_state;	// 开启广播? 1开启公告 2关闭公告
		public int activity_id;	// 活动ID
		public int index;	// 领取索引

		public Proto50100259()
		{
			// Must equal the number of slots that reset touches, which is three here.
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.open_state = 0;
			m_field_list[1].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[1].int32_value = 0;;
			this.activity_id = 0;
			m_field_list[2].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[2].int32_value = 0;;
			this.index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100259>("Proto50100259",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// open_state is sent as given; values other than 1 and 2 pass through unchecked.
			m_field_list[0].int32_value = (int)this.open_state;
			m_field_list[1].int32_value = (int)this.activity_id;
			m_field_list[2].int32_value = (int)this.index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.open_state = field.int32_value;
			field = m_field_list[1];
			this.activity_id = field.int32_value;
			field = m_field_list[2];
			this.index = field.int32_value;
		}
	}
};
