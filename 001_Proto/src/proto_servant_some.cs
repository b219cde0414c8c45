/*
 * Seven pooled messages, ranging from a ten-field message that mixes ints, a string and four lists
 * down to one- and two-field messages. All follow one cycle. The constructor sets m_field_size,
 * builds the slots with init_fields and calls reset. Serialize pushes the members into the slots
 * and calls serialize_stream. Deserialize resets, parses with unserialize_stream and pulls the
 * slots back. Bool members travel as int32 0 or 1. List members are lent to their slot for writing
 * and refilled from the parsed list on reading.
 */
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// A ten-slot message. Slots 0 to 5 hold scalars: five ints, plus the string name at slot 3.
	/// Slots 6 to 9 hold four lists: two of ProtoAttr, one of ProtoServantSkill and one of
	/// ProtoPairObj.
	/// </summary>
	public class Proto51402501 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int shape_id;
		public int evolution_lvl;
		public int evolution_exp;
		public string name = "";
		public int force;
		public int is_max_lvl;
		public List<ProtoAttr> total_prop_list = new List<ProtoAttr> ();
		public List<ProtoAttr> next_prop_list = new List<ProtoAttr> ();
		public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill> ();
		public List<ProtoPairObj> use_soul = new List<ProtoPairObj> ();
		
		public Proto51402501 ()
		{
			// Ten slots cover indexes 0 to 9, which reset, Serialize and Deserialize all use.
			m_field_size = 10;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 1;
			field.int32_value = 0;
			shape_id = 0;

			field = m_field_list [1];
			field.field_type = 1;
			field.int32_value = 0;
			evolution_lvl = 0;

			field = m_field_list [2];
			field.field_type = 1;
			field.int32_value = 0;
			evolution_exp = 0;

			field = m_field_list [3];
			field.field_type = 7;
			field.string_value = "";
			name = "";

			field = m_field_list [4];
			field.field_type = 1;
			field.int32_value = 0;
			force = 0;

			field = m_field_list [5];
			field.field_type = 1;
			field.int32_value = 0;
			// is_max_lvl is an int here, not a bool, so it keeps whatever integer arrives instead
			// of being folded to true or false.
			is_max_lvl = 0;

			field = m_field_list [6];
			field.field_type = 108;
			field.field_type_name = "ProtoAttr";
			// The four list blocks repeat one step: call Dispose on every held element, empty the
			// member list, then either point a null slot at it or empty the list the slot already
			// holds.
			if (total_prop_list != null && total_prop_list.Count > 0) {
				for (int i = 0; i < total_prop_list.Count; i++) {
					total_prop_list [i].Dispose ();
				}
				total_prop_list.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = total_prop_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}

			field = m_field_list [7];
			field.field_type = 108;
			field.field_type_name = "ProtoAttr";
			// next_prop_list is a separate list from total_prop_list, although both hold
			// ProtoAttr; each has its own slot.
			if (next_prop_list != null && next_prop_list.Count > 0) {
				for (int i = 0; i < next_prop_list.Count; i++) {
					next_prop_list [i].Dispose ();
				}
				next_prop_list.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = next_prop_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}

			field = m_field_list [8];
			field.field_type = 108;
			field.field_type_name = "ProtoServantSkill";
			if (skill_list != null && skill_list.Count > 0) {
				for (int i = 0; i < skill_list.Count; i++) {
					skill_list [i].Dispose ();
				}
				skill_list.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = skill_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}

			field = m_field_list [9];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			if (use_soul != null && use_soul.Count > 0) {
				for (int i = 0; i < use_soul.Count; i++) {
					use_soul [i].Dispose ();
				}
				use_soul.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = use_soul;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto51402501> ("Proto51402501", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			// Scalars are copied by value, while the four lists in slots 6 to 9 are assigned by
			// reference, so serialize_stream sees the member lists themselves.
			m_field_list [0].int32_value = this.shape_id;
			m_field_list [1].int32_value = this.evolution_lvl;
			m_field_list [2].int32_value = this.evolution_exp;
			m_field_list [3].string_value = this.name;
			m_field_list [4].int32_value = this.force;
			m_field_list [5].int32_value = this.is_max_lvl;
			m_field_list [6].object_value = this.total_prop_list;
			m_field_list [7].object_value = this.next_prop_list;
			m_field_list [8].object_value = this.skill_list;
			m_field_list [9].object_value = this.use_soul;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			// reset calls Dispose on the elements of all four lists before the parse, so elements
			// handed out by an earlier Deserialize have been disposed by the time this one parses.
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			// value_list is reused for each of the four list slots in turn.
			System.Collections.IList value_list = null;
			field = m_field_list [0];
			this.shape_id = field.int32_value;
			field = m_field_list [1];
			this.evolution_lvl = field.int32_value;
			field = m_field_list [2];
			this.evolution_exp = field.int32_value;
			field = m_field_list [3];
			this.name = field.string_value;
			field = m_field_list [4];
			this.force = field.int32_value;
			field = m_field_list [5];
			this.is_max_lvl = field.int32_value;
			field = m_field_list [6];
			value_list = field.object_value as System.Collections.IList;
			// Each list slot is set to null after it is read, so the next reset points it back at
			// its member list.
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++) {
					// as gives null for an element that is not a ProtoAttr, and that null is added
					// too, so the counts match the parsed list. For example, two parsed entries
					// give total_prop_list two elements.
					total_prop_list.Add (value_list [i] as ProtoAttr);
				}
				value_list.Clear ();
			}
			field = m_field_list [7];
			value_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++) {
					next_prop_list.Add (value_list [i] as ProtoAttr);
				}
				value_list.Clear ();
			}
			field = m_field_list [8];
			value_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++) {
					skill_list.Add (value_list [i] as ProtoServantSkill);
				}
				value_list.Clear ();
			}
			field = m_field_list [9];
			value_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++) {
					use_soul.Add (value_list [i] as ProtoPairObj);
				}
				// Emptying the parsed list leaves the member list as the only holder of the moved
				// elements.
				value_list.Clear ();
			}
		}
	}
	
	/// <summary>
	/// A message with one int is_evolution in slot 0. It is read and written as a plain int, not
	/// mapped to a bool.
	/// </summary>
	public class Proto51402502 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int is_evolution;
		
		public Proto51402502 ()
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
			is_evolution = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto51402502> ("Proto51402502", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.is_evolution;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.is_evolution = field.int32_value;
		}
	}
	
	/// <summary>
	/// A message with an int cur_ill_id in slot 0 and a ProtoServnatIllusion list in slot 1.
	/// </summary>
	public class Proto51402503 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int cur_ill_id;
		public List<ProtoServnatIllusion> illusion_list = new List<ProtoServnatIllusion> ();
		
		public Proto51402503 ()
		{
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 1;
			field.int32_value = 0;
			cur_ill_id = 0;

			field = m_field_list [1];
			field.field_type = 108;
			field.field_type_name = "ProtoServnatIllusion";
			if (illusion_list != null && illusion_list.Count > 0) {
				for (int i = 0; i < illusion_list.Count; i++) {
					illusion_list [i].Dispose ();
				}
				illusion_list.Clear ();
			}
			// Same lending rule as the other list slots: the first reset stores illusion_list in
			// slot 1, and later resets clear whatever list the slot holds.
			if (field.object_value == null) {
				field.object_value = illusion_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto51402503> ("Proto51402503", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.cur_ill_id;
			m_field_list [1].object_value = this.illusion_list;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			System.Collections.IList value_list = null;
			field = m_field_list [0];
			this.cur_ill_id = field.int32_value;
			field = m_field_list [1];
			// After the parse, the entries of slot 1's list move into illusion_list, which reset
			// already emptied, so the result holds only this parse's entries.
			value_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++) {
					illusion_list.Add (value_list [i] as ProtoServnatIllusion);
				}
				value_list.Clear ();
			}
		}
	}
	
	/// <summary>
	/// A message with one int ill_id in slot 0.
	/// </summary>
	public class Proto11402504 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int ill_id;
		
		public Proto11402504 ()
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
			ill_id = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto11402504> ("Proto11402504", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.ill_id;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			// reset first zeroes ill_id, so the value seen after the parse comes only from this
			// parse or stays 0.
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.ill_id = field.int32_value;
		}
	}
	
	/// <summary>
	/// A message with an int is_activa in slot 0 and an int ill_id in slot 1; is_activa stays an
	/// int and is not folded to a bool.
	/// </summary>
	public class Proto51402504 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int is_activa;
		public int ill_id;
		
		public Proto51402504 ()
		{
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 1;
			field.int32_value = 0;
			is_activa = 0;

			field = m_field_list [1];
			field.field_type = 1;
			field.int32_value = 0;
			ill_id = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto51402504> ("Proto51402504", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.is_activa;
			m_field_list [1].int32_value = this.ill_id;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.is_activa = field.int32_value;
			field = m_field_list [1];
			this.ill_id = field.int32_value;
		}
	}
	
	/// <summary>
	/// A message with an int mw_id in slot 0 and a bool put_on in slot 1, under type code 10.
	/// </summary>
	public class Proto11402505 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int mw_id;
		public bool put_on;
		
		public Proto11402505 ()
		{
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 1;
			field.int32_value = 0;
			mw_id = 0;

			field = m_field_list [1];
			field.field_type = 10;
			field.int32_value = 0;
			put_on = false;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto11402505> ("Proto11402505", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.mw_id;
			// true is written as 1 and false as 0 in the int32 slot.
			m_field_list [1].int32_value = this.put_on ? 1 : 0;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.mw_id = field.int32_value;
			field = m_field_list [1];
			// Any nonzero value reads back as true, so a slot holding 2 gives put_on true.
			this.put_on = field.int32_value == 0 ? false : true;
		}
	}
	
	/// <summary>
	/// Same two members as Proto11402505 but in the other order: put_on is at slot 0 and mw_id at
	/// slot 1, so the slot indexes of the two classes are not interchangeable.
	/// </summary>
	public class Proto51402505 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public bool put_on;
		public int mw_id;
		
		public Proto51402505 ()
		{
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 10;
			field.int32_value = 0;
			put_on = false;

			field = m_field_list [1];
			field.field_type = 1;
			field.int32_value = 0;
			mw_id = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto51402505> ("Proto51402505", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			// These assignments only fill slots, and serialize_stream runs after both, so their
			// order here has no effect; only the indexes matter.
			m_field_list [0].int32_value = this.put_on ? 1 : 0;
			m_field_list [1].int32_value = this.mw_id;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			// Slot 0 here is the bool: 0 gives false and any other value gives true.
			this.put_on = field.int32_value == 0 ? false : true;
			field = m_field_list [1];
			this.mw_id = field.int32_value;
		}
	}
	
};
