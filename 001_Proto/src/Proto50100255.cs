/*
 * Two-integer wire message that carries red_packet_money in slot 0 and person_count in slot 1.
 * Both values move between the fields and the slots around serialize_stream and
 * unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto50100255 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 50100255
		public int red_packet_money;	// 红包金额(分)
		public int person_count;	// 红包个数

		public Proto50100255()
		{
			// Two slots, matching indices 0 and 1 as used by reset, Serialize and Deserialize.
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.red_packet_money = 0;
			m_field_list[1].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[1].int32_value = 0;;
			this.person_count = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100255>("Proto50100255",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The amount is passed as a raw integer in the unit its field comment gives; nothing
			// here converts it.
			m_field_list[0].int32_value = (int)this.red_packet_money;
			m_field_list[1].int32_value = (int)this.person_count;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.red_packet_money = field.int32_value;
			field = m_field_list[1];
			this.person_count = field.int32_value;
		}
	}
};
