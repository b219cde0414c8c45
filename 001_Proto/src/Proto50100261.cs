/*
 * Three-integer wire message that carries index, move and position in slots 0, 1 and 2. Serialize
 * fills the slots from the fields and calls serialize_stream. Deserialize resets, reads, and
 * copies the slots back in the same order.
 */
using System;
namespace Proto
{
	public class Proto50100261 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 50100261
		public int index;	// 索引
		public int move;	// 变化
		public int position;	// 位置

		public Proto50100261()
		{
			// Three slots; reset, Serialize and Deserialize all use indices 0 through 2.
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
			this.move = 0;
			m_field_list[2].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[2].int32_value = 0;;
			this.position = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100261>("Proto50100261",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = (int)this.index;
			// move can be any int, including a negative one, and it is copied to the wire as it
			// is.
			m_field_list[1].int32_value = (int)this.move;
			m_field_list[2].int32_value = (int)this.position;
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
			this.move = field.int32_value;
			field = m_field_list[2];
			this.position = field.int32_value;
		}
	}
};
