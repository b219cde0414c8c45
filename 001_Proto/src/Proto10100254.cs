/*
 * Wire message of three 32-bit integers: index, buy_index and amount in slots 0, 1 and 2.
 * Serialize copies the fields into m_field_list before serialize_stream, and Deserialize copies
 * them back after reset and unserialize_stream. Each value's position on the wire is fixed by its
 * slot index, not by the order the fields are declared.
 */
using System;
namespace Proto
{
	public class Proto10100254 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 10100254
		public int index;	// 活动续购礼包类型
		public int buy_index;	// 购买进度档次
		public int amount;	// 补领次数

		public Proto10100254()
		{
			// Three slots: reset and both serialization paths use indices 0 through 2, so this
			// count must match them.
			m_field_size = 3;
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
			this.buy_index = 0;
			m_field_list[2].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[2].int32_value = 0;;
			this.amount = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100254>("Proto10100254",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = (int)this.index;
			m_field_list[1].int32_value = (int)this.buy_index;
			m_field_list[2].int32_value = (int)this.amount;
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
			this.buy_index = field.int32_value;
			field = m_field_list[2];
			this.amount = field.int32_value;
		}
	}
};
