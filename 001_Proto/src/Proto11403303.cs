/*
 * Pooled message whose only field is a list of ProtoDecomposeSoul items. reset disposes the held
 * items and binds item_list into slot 0. Deserialize pulls the decoded list out of that slot,
 * appends its items to item_list and empties it, so item_list holds the items afterwards.
 */
using System;

namespace Proto 
{
	public class Proto11403303 : ProtoMessage, System.IDisposable, IObjectInPool 
	{
		public System.Collections.Generic.List<ProtoDecomposeSoul> item_list = new System.Collections.Generic.List<ProtoDecomposeSoul>();

		public Proto11403303()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{	
			ProtoField field = null;
			
			field = m_field_list[0];

			field.field_type = 108;
			field.field_type_name = "ProtoDecomposeSoul";

			// Each held item gets Dispose before the list is emptied, so items from a previous
			// message are not kept.
			if(item_list != null && item_list.Count > 0)
			{
				for(int i = 0; i < item_list.Count; i++)
				{
					item_list[i].Dispose();
				}
				
				item_list.Clear();
			}
			
			if(field.object_value == null)
			{
				field.object_value = item_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{	
			ProtoFactory.Instance().recycle_instance(
				"Proto11403303", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{ 
			m_field_list[0].object_value = item_list;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);
			
			ProtoField field = null;
			System.Collections.IList list = null;
			
			field = m_field_list[0];
			
			list = field.object_value as System.Collections.IList;
			// Dropping the slot's reference lets the next reset rebind item_list there.
			field.object_value = null;
			
			if(list != null)
			{
				for(int i = 0; i < list.Count; i++)
				{
					item_list.Add(list[i] as ProtoDecomposeSoul);
				}
				
				list.Clear();
			}
		}
	}
}
