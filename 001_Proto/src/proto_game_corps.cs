/*
 * Six pooled messages built on ProtoMessage's slot list. Each public member maps to the slot at
 * the same index; reset writes every slot's type code and zero value. Serialize copies members
 * into slots before serialize_stream, and Deserialize resets, parses, then copies the slots back.
 * The two item-list messages work differently: their slot holds the member list itself for
 * writing, and after a parse the parsed list is emptied into item_list and the slot is detached.
 */
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// A message pairing a long role_id in slot 0 with a string role_name in slot 1.
	/// </summary>
	public class Proto80400241 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long role_id;
		public string role_name = "";
		
		public Proto80400241 ()
		{
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;

			field = m_field_list [1];
			field.field_type = 7;
			field.string_value = "";
			role_name = "";

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400241> ("Proto80400241", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int64_value = this.role_id;
			m_field_list [1].string_value = this.role_name;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.role_id = field.int64_value;
			field = m_field_list [1];
			this.role_name = field.string_value;
		}
	}
	
	/// <summary>
	/// A message with an int respone_type, a long role_id and a string role_name in slots 0, 1 and
	/// 2.
	/// </summary>
	public class Proto80400242 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int respone_type;
		public long role_id;
		public string role_name = "";
		
		public Proto80400242 ()
		{
			m_field_size = 3;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 1;
			field.int32_value = 0;
			respone_type = 0;

			field = m_field_list [1];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;

			field = m_field_list [2];
			field.field_type = 7;
			field.string_value = "";
			role_name = "";

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400242> ("Proto80400242", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			// Each member goes into the value slot that matches the type code reset gave its
			// index: int32_value for slot 0, int64_value for slot 1 and string_value for slot 2.
			m_field_list [0].int32_value = this.respone_type;
			m_field_list [1].int64_value = this.role_id;
			m_field_list [2].string_value = this.role_name;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.respone_type = field.int32_value;
			field = m_field_list [1];
			this.role_id = field.int64_value;
			field = m_field_list [2];
			this.role_name = field.string_value;
		}
	}
	
	/// <summary>
	/// A message carrying a list of ProtoItem in slot 0.
	/// </summary>
	public class Proto80400246 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoItem> item_list = new List<ProtoItem> ();
		
		public Proto80400246 ()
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
			field.field_type_name = "ProtoItem";
			// Each old element gets Dispose before the list is cleared. The Count > 0 test skips
			// both the loop and Clear for an empty list.
			if (item_list != null && item_list.Count > 0) {
				for (int i = 0; i < item_list.Count; i++) {
					item_list [i].Dispose ();
				}
				item_list.Clear ();
			}
			// On the first reset the slot is null and is pointed at item_list. On later resets it
			// holds some list, which is emptied in place rather than replaced.
			if (field.object_value == null) {
				field.object_value = item_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400246> ("Proto80400246", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			// The slot gets the member list itself, not a copy, so the elements written are
			// whatever item_list holds at this call.
			m_field_list [0].object_value = this.item_list;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			System.Collections.IList value_list = null;
			field = m_field_list [0];
			// If the slot holds no IList after the parse, value_list is null and item_list stays
			// empty from reset.
			value_list = field.object_value as System.Collections.IList;
			// Nulling the slot lets the next reset point it back at item_list rather than clearing
			// this parsed list.
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++) {
					item_list.Add (value_list [i] as ProtoItem);
				}
				// The parsed list is emptied once its elements have moved, so item_list is their
				// only holder here. For example, three parsed items leave item_list with three and
				// value_list with none.
				value_list.Clear ();
			}
		}
	}
	
	/// <summary>
	/// Same layout and list handling as Proto80400246: one ProtoItem list in slot 0.
	/// </summary>
	public class Proto80400247 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoItem> item_list = new List<ProtoItem> ();
		
		public Proto80400247 ()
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
			field.field_type_name = "ProtoItem";
			if (item_list != null && item_list.Count > 0) {
				for (int i = 0; i < item_list.Count; i++) {
					item_list [i].Dispose ();
				}
				item_list.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = item_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400247> ("Proto80400247", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].object_value = this.item_list;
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
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++) {
					item_list.Add (value_list [i] as ProtoItem);
				}
				value_list.Clear ();
			}
		}
	}
	
	/// <summary>
	/// A message with a single int condition in slot 0.
	/// </summary>
	public class Proto51402402 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int condition;
		
		public Proto51402402 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 1;
			field.int32_value = 0;
			condition = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto51402402> ("Proto51402402", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.condition;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.condition = field.int32_value;
		}
	}
	
	/// <summary>
	/// A message with a single long role_id in slot 0.
	/// </summary>
	public class Proto80400243 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long role_id;
		
		public Proto80400243 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400243> ("Proto80400243", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int64_value = this.role_id;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			// reset runs first, so a parse that leaves the slot alone yields role_id 0, not the
			// value from an earlier use of a pooled instance.
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.role_id = field.int64_value;
		}
	}
	
};
