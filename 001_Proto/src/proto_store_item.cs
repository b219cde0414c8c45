/*
 * Four pooled messages. Two share the same three int members, item_id, pack_index and item_amount,
 * and two each carry one ProtoItem list. Every class maps member i to slot i of m_field_list.
 * reset sets the type codes and zero values, Serialize copies members into slots and writes, and
 * Deserialize resets, parses and copies the slots back.
 */
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// A message with three int members in slots 0, 1 and 2, in the order item_id, pack_index,
	/// item_amount.
	/// </summary>
	public class Proto11402403 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int item_id;
		public int pack_index;
		public int item_amount;
		
		public Proto11402403 ()
		{
			// m_field_size is 3, for the three indexes 0 to 2 used below. reset must follow
			// init_fields because it indexes m_field_list.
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
			item_id = 0;

			field = m_field_list [1];
			field.field_type = 1;
			field.int32_value = 0;
			pack_index = 0;

			field = m_field_list [2];
			field.field_type = 1;
			field.int32_value = 0;
			item_amount = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto11402403> ("Proto11402403", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			// Each member goes to the int32_value of its slot. For example, item_id 5, pack_index
			// 2 and item_amount 10 fill slots 0, 1 and 2 with 5, 2 and 10.
			m_field_list [0].int32_value = this.item_id;
			m_field_list [1].int32_value = this.pack_index;
			m_field_list [2].int32_value = this.item_amount;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.item_id = field.int32_value;
			field = m_field_list [1];
			this.pack_index = field.int32_value;
			field = m_field_list [2];
			this.item_amount = field.int32_value;
		}
	}
	
	/// <summary>
	/// Same three members and slot layout as Proto11402403. Only the class name differs, and with
	/// it the name passed to recycle_instance in Dispose.
	/// </summary>
	public class Proto11402404 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int item_id;
		public int pack_index;
		public int item_amount;
		
		public Proto11402404 ()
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
			item_id = 0;

			field = m_field_list [1];
			field.field_type = 1;
			field.int32_value = 0;
			pack_index = 0;

			field = m_field_list [2];
			field.field_type = 1;
			field.int32_value = 0;
			item_amount = 0;

		}

		public void Dispose ()
		{
			// The name string matches both the type argument and this class.
			ProtoFactory.Instance ().recycle_instance<Proto11402404> ("Proto11402404", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.item_id;
			m_field_list [1].int32_value = this.pack_index;
			m_field_list [2].int32_value = this.item_amount;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.item_id = field.int32_value;
			field = m_field_list [1];
			this.pack_index = field.int32_value;
			field = m_field_list [2];
			this.item_amount = field.int32_value;
		}
	}
	
	/// <summary>
	/// A message with one ProtoItem list, item_list, in slot 0.
	/// </summary>
	public class Proto51402403 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoItem> item_list = new List<ProtoItem> ();
		
		public Proto51402403 ()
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
			// Old elements are disposed one by one before the list is cleared; an empty list skips
			// this step.
			if (item_list != null && item_list.Count > 0) {
				for (int i = 0; i < item_list.Count; i++) {
					item_list [i].Dispose ();
				}
				item_list.Clear ();
			}
			// A null slot is pointed at item_list. A slot still holding a list from before has
			// that list emptied in place.
			if (field.object_value == null) {
				field.object_value = item_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto51402403> ("Proto51402403", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			// The slot gets item_list by reference, so serialize_stream reads the current
			// elements.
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
			// The slot is detached after reading, so the next reset can point it back at
			// item_list.
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++) {
					// Parsed elements move into item_list in order; an entry that is not a
					// ProtoItem becomes null through as.
					item_list.Add (value_list [i] as ProtoItem);
				}
				value_list.Clear ();
			}
		}
	}
	
	/// <summary>
	/// Same single ProtoItem list layout and handling as Proto51402403.
	/// </summary>
	public class Proto51402404 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoItem> item_list = new List<ProtoItem> ();
		
		public Proto51402404 ()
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
			ProtoFactory.Instance ().recycle_instance<Proto51402404> ("Proto51402404", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].object_value = this.item_list;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			// Because reset emptied item_list first, after the parse it holds only the entries
			// parsed now.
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
	
};
