/*
 * Three-integer wire message in which index, type and amount occupy slots 0, 1 and 2. Serialize
 * copies them into m_field_list and then calls serialize_stream. Deserialize calls reset and
 * unserialize_stream, then copies the three slots back in the same order.
 */
using System;
namespace Proto
{
	public class Proto10100261 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 10100261
		public int index;	// 索引
		public int type;	// 领取类型 (1 完成度领取 2 排行领取 3 十万抽领取)
		public int amount;	// 领取数量

		public Proto10100261()
		{
			// Matches the three slots that reset writes. Adding a field means raising this count
			// and extending reset, Serialize and Deserialize together.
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
			this.type = 0;
			m_field_list[2].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[2].int32_value = 0;;
			this.amount = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100261>("Proto10100261",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = (int)this.index;
			// type is copied as it is; nothing here limits it to the listed values.
			m_field_list[1].int32_value = (int)this.type;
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
			this.type = field.int32_value;
			field = m_field_list[2];
			this.amount = field.int32_value;
		}
	}
};
