/*
 * Maps two ints and a bool onto three slots of m_field_list, using the same copy-in before
 * serialize_stream and copy-out after unserialize_stream as the other messages.
 */
using System;

namespace Proto
{
	public class ProtoProfessionTask : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoProfessionTask()
			{
				m_field_size = 3;

				init_fields();

				reset();
			}

			public int id;

			public int val;

			public bool complete;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			id = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			val = 0;
		
			field = m_field_list[2];
			field.field_type = 10;
			field.int32_value = 0;
			complete = false;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoProfessionTask>("ProtoProfessionTask", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = id;
				m_field_list[1].int32_value = val;
				// The bool travels as an int: true is written as 1 and false as 0.
				m_field_list[2].int32_value = complete ? 1 : 0;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				id = field.int32_value;
				field = m_field_list[1];
				val = field.int32_value;
				field = m_field_list[2];
				// Any nonzero value reads as true, so a stored 5 gives complete == true and only 0
				// gives false.
				complete = field.int32_value != 0;
				
			}
		}
}
