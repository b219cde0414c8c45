/*
 * Message with a repeated int32 index list in slot 0 and an int32 transfer_id in slot 1. Serialize
 * points slot 0 at the index list object itself and copies transfer_id before serialize_stream.
 * Deserialize resets, runs unserialize_stream, then takes the list object out of slot 0.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto11403009 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public List<int> index = new List<int>();
		public int transfer_id = 0;
		
		public Proto11403009()
			:base()
		{
			m_field_size = 2;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_REPEATED_INT32;
			index.Clear();
			// An empty slot is bound to index; an occupied one is cleared in place.
			if (field.object_value == null)
			{
				field.object_value = index;
			}
			else
			{
				((System.Collections.IList)field.object_value).Clear();
			}
			field = m_field_list[1];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			transfer_id = 0;
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11403009", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = index;
			m_field_list[1].int32_value = transfer_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// index becomes the slot's list, or null if that is not a List<int>. Slot 0 is then
			// emptied, so the next reset rebinds the slot to index.
			index = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[1];
			transfer_id = field.int32_value;
		}
	}
}
