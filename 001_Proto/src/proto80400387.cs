///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with two strings, leader_name and impeach_name, in slots 0 and 1, and two
	/// 32-bit counts, need_num and now_num, in slots 2 and 3.
	/// </summary>
	public class Proto80400387 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string leader_name = "";
		public string impeach_name = "";
		public Int32 need_num;
		public Int32 now_num;
		public Proto80400387()
			: base()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			// String slots use type code 7 and start as empty strings, matching the field
			// initializers.
			field.field_type = 7;
			field.string_value = "";
			leader_name = "";
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			impeach_name = "";
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			need_num = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			now_num = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400387", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot indices here must line up with reset and Deserialize: 0 and 1 take strings, and
			// 2 and 3 take integers.
			m_field_list[0].string_value = leader_name;
			m_field_list[1].string_value = impeach_name;
			m_field_list[2].int32_value = need_num;
			m_field_list[3].int32_value = now_num;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means a reused instance reports empty names and zero counts unless
			// the read sets them.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			leader_name = field.string_value;
			field = m_field_list[1];
			impeach_name = field.string_value;
			field = m_field_list[2];
			need_num = field.int32_value;
			field = m_field_list[3];
			now_num = field.int32_value;
		}
	}
}
