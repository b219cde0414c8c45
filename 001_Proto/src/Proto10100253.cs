/*
 * Wire message carrying two 32-bit integers, with index in slot 0 and reward_index in slot 1.
 * Serialize pushes both fields into their slots and calls serialize_stream. Deserialize calls
 * reset, lets unserialize_stream fill the slots, and pulls them back in the same order.
 */
using System;
namespace Proto
{
	public class Proto10100253 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 10100253
		public int index;	// 活动礼包类型
		public int reward_index;	// 领取进度子索引

		public Proto10100253()
		{
			// Set before init_fields and reset, because reset writes slots 0 and 1.
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.index = 0;
			m_field_list[1].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[1].int32_value = 0;;
			this.reward_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100253>("Proto10100253",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = (int)this.index;
			m_field_list[1].int32_value = (int)this.reward_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.index = field.int32_value;
			field = m_field_list[1];
			this.reward_index = field.int32_value;
		}
	}
};
