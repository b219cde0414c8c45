/*
 * A pooled message holding a list of ProtoNearRole entries in slot 0. reset calls Dispose on each
 * old entry, empties role_list and points the slot at it. Serialize hands the list to the slot
 * before writing. Deserialize moves the entries that the parse left in the slot into role_list.
 */
using System.Collections.Generic;

namespace Proto
{
	public class Proto80400233 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoNearRole> role_list = new List<ProtoNearRole> ();
		
		public Proto80400233 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 108;
			field.field_type_name = "ProtoNearRole";
			if (role_list != null && role_list.Count > 0) {
				for (int i = 0; i < role_list.Count; i++) {
					role_list [i].Dispose ();
				}
				role_list.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = role_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400233> ("Proto80400233", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].object_value = this.role_list;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			System.Collections.IList value_list = null;
			field = m_field_list [0];
			value_list = field.object_value as System.Collections.IList;
			// Detaching the slot means the next reset finds it null and points it back at
			// role_list, instead of clearing this parsed list.
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++) {
					// as gives null for an element of another type, and that null is still added.
					role_list.Add (value_list [i] as ProtoNearRole);
				}
				value_list.Clear ();
			}
		}
	}
	
};
