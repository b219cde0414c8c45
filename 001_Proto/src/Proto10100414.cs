/*
 * Pooled message with three int fields mapped to base slots in a fixed order: script_sort to 0,
 * chapter to 1, piece to 2. Serialize copies all three into their slots before the base class
 * writes; Deserialize resets, decodes, then copies the slots back in the same order.
 */
using System;
namespace Proto
{
public class Proto10100414:ProtoMessage, IDisposable, IObjectInPool
	{
		public int script_sort;
		public int chapter;
		public int piece;
		
		public Proto10100414()
		{
			// Three slots, one per field; reset touches indexes 0 through 2.
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			script_sort = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			chapter = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			piece = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100414>("Proto10100414", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = script_sort;
			m_field_list[1].int32_value = chapter;
			m_field_list[2].int32_value = piece;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			script_sort = field.int32_value;
			field = m_field_list[1];
			chapter = field.int32_value;
			field = m_field_list[2];
			piece = field.int32_value;
		}
	}
 }
