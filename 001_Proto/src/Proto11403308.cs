/*
 * Pooled message carrying a list of ints, groove_id, in slot 0 under type code 101. Ints need no
 * disposal, so reset only clears the list.
 */
using System;

namespace Proto 
{
	public class Proto11403308 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public System.Collections.Generic.List<int> groove_id = new System.Collections.Generic.List<int>();

		public Proto11403308()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 101;
			groove_id.Clear();
			
			if(field.object_value == null)
			{
				field.object_value = groove_id;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto11403308", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].object_value = groove_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			// groove_id takes the decoded list object itself rather than a copy; if the slot holds
			// something other than a List<int>, the as cast leaves groove_id null.
			groove_id = field.object_value as System.Collections.Generic.List<int>;
			// Nulling the slot lets the next reset bind groove_id back into it.
			field.object_value = null;
		}
	}
}
