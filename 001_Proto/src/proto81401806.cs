///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with five slots: left_min as 64-bit in slot 0, then buy_time, buy_money,
	/// reward_id and show_icon as 32-bit in slots 1 to 4.
	/// </summary>
	public class Proto81401806 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 left_min;
		public Int32 buy_time;
		public Int32 buy_money;
		public Int32 reward_id;
		public Int32 show_icon;
		public Proto81401806()
			: base()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			// Only slot 0 uses type code 2 with int64_value; slots 1 to 4 use code 1 with
			// int32_value.
			field.field_type = 2;
			field.int64_value = 0;
			left_min = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			buy_time = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			buy_money = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			reward_id = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			show_icon = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401806", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Every slot is refreshed from its field in index order, so a value assigned after
			// this call is not part of this write.
			m_field_list[0].int64_value = left_min;
			m_field_list[1].int32_value = buy_time;
			m_field_list[2].int32_value = buy_money;
			m_field_list[3].int32_value = reward_id;
			m_field_list[4].int32_value = show_icon;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset zeroes all five fields before reading, so any slot the stream does not set
			// leaves its field at 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			left_min = field.int64_value;
			field = m_field_list[1];
			buy_time = field.int32_value;
			field = m_field_list[2];
			buy_money = field.int32_value;
			field = m_field_list[3];
			reward_id = field.int32_value;
			field = m_field_list[4];
			show_icon = field.int32_value;
		}
	}
}
