/*
 * Pooled message with three int32 fields, groove_id, item_id and pkg_index, held in that order in
 * slots 0, 1 and 2 of m_field_list. Serialize, Deserialize and reset all rely on that index
 * mapping.
 */
using System;

namespace Proto 
{
	public class Proto11403304 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public int groove_id;
		public int item_id;
		public int pkg_index;

		public Proto11403304()
		{
			// The count matches the three slot indexes, 0 to 2, that reset, Serialize and
			// Deserialize use.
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
			groove_id = 0;
			
			field = m_field_list[1];

			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
			
			field = m_field_list[2];

			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto11403304", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].int32_value = groove_id;
			m_field_list[1].int32_value = item_id;
			m_field_list[2].int32_value = pkg_index;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means a slot the stream leaves unset reads back as 0.
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];

			groove_id = field.int32_value;
			
			field = m_field_list[1];

			item_id = field.int32_value;
			
			field = m_field_list[2];

			pkg_index = field.int32_value;
		}
	}
}
