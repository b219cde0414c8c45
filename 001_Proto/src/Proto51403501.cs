/*
 * Holds six scalar values and four lists of nested messages across ten field slots. Serialize
 * copies each member into its slot, passing the lists by reference, before writing. Deserialize
 * first calls reset, which disposes old list elements and empties the lists, then reads the stream
 * and moves the decoded list elements out of the slots into the member lists. Dispose returns the
 * instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto51403501 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int evolution_lvl;
		public int evolution_exp;
		public int spoor_shape;
		/// <summary>
		/// Starts as an empty string, and reset restores that value, so readers never see null
		/// unless the stream supplies it.
		/// </summary>
		public string spoor_name = "";
		public int force;
		public System.Collections.Generic.List<ProtoAttr> total_prop_list = new System.Collections.Generic.List<ProtoAttr>();
		public System.Collections.Generic.List<ProtoAttr> next_prop_list = new System.Collections.Generic.List<ProtoAttr>();
		public System.Collections.Generic.List<ProtoServantSkill> skill_list = new System.Collections.Generic.List<ProtoServantSkill>();
		public System.Collections.Generic.List<ProtoPairObj> use_soul = new System.Collections.Generic.List<ProtoPairObj>();
		public int is_max_lvl;
		public Proto51403501()
		{
			// Ten slots: indices 0 to 5 are scalars and 6 to 9 are the lists.
			m_field_size = 10;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.evolution_lvl = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.evolution_exp = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			this.spoor_shape = 0;
			field = m_field_list[3];
			// Type code 7 pairs this slot with string_value instead of int32_value.
			field.field_type = 7;
			field.string_value = "";
			this.spoor_name = "";
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			this.force = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			// is_max_lvl sits in slot 5, ahead of the lists, even though it is declared last; the
			// slot index, not the declaration order, is what reset, Serialize and Deserialize
			// share.
			this.is_max_lvl = 0;
			field = m_field_list[6];
			// Type code 108 marks a list slot, and field_type_name names the element type the list
			// carries.
			field.field_type = 108;
			field.field_type_name = "ProtoAttr";
			// Each element's Dispose is called before the list is emptied, so old entries are
			// handed back rather than just dropped.
			if(this.total_prop_list != null && this.total_prop_list.Count > 0)
			{
				for(int i=0;i<this.total_prop_list.Count;++i)
				{
					(this.total_prop_list[i] as ProtoAttr).Dispose();
				}
				this.total_prop_list.Clear();
			}
			// An empty slot is bound to the member list itself; a slot that already holds a list
			// has that list cleared instead.
			if(field.object_value == null)
			{
				field.object_value = this.total_prop_list;
			
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[7];
			field.field_type = 108;
			field.field_type_name = "ProtoAttr";
			if(this.next_prop_list != null && this.next_prop_list.Count > 0)
			{
				for(int i=0;i<this.next_prop_list.Count;++i)
				{
					(this.next_prop_list[i] as ProtoAttr).Dispose();
				}
				this.next_prop_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = this.next_prop_list;
			
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[8];
			field.field_type = 108;
			field.field_type_name = "ProtoServantSkill";
			if(this.skill_list != null && this.skill_list.Count > 0)
			{
				for(int i=0;i<this.skill_list.Count;++i)
				{
					(this.skill_list[i] as ProtoServantSkill).Dispose();
				}
				this.skill_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = this.skill_list;
			
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[9];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			if(this.use_soul != null && this.use_soul.Count > 0)
			{
				for(int i=0;i<this.use_soul.Count;++i)
				{
					(this.use_soul[i] as ProtoPairObj).Dispose();
				}
				this.use_soul.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = this.use_soul;
			
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403501>("Proto51403501",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.evolution_lvl;
			m_field_list[1].int32_value = this.evolution_exp;
			m_field_list[2].int32_value = this.spoor_shape;
			m_field_list[3].string_value = this.spoor_name;
			m_field_list[4].int32_value = this.force;
			m_field_list[5].int32_value = this.is_max_lvl;
			// The lists are placed in the slots by reference; serialize_stream reads the same List
			// objects the caller filled.
			m_field_list[6].object_value = this.total_prop_list;
			m_field_list[7].object_value = this.next_prop_list;
			m_field_list[8].object_value = this.skill_list;
			m_field_list[9].object_value = this.use_soul;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first so old list elements are disposed and scalars are zeroed before new
			// data arrives.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			this.evolution_lvl = field.int32_value;
			field = m_field_list[1];
			this.evolution_exp = field.int32_value;
			field = m_field_list[2];
			this.spoor_shape = field.int32_value;
			field = m_field_list[3];
			this.spoor_name = field.string_value;
			field = m_field_list[4];
			this.force = field.int32_value;
			field = m_field_list[5];
			this.is_max_lvl = field.int32_value;
			field = m_field_list[6];
			// Taking the slot's list and then nulling the slot detaches it from this message
			// before its elements are moved.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(list != null)
			{
				for(int i=0;i<list.Count;++i)
				{
					// Elements are appended in stream order; if the slot held 3 ProtoAttr entries,
					// total_prop_list ends with those 3.
					this.total_prop_list.Add(list[i] as ProtoAttr);
				}
				// Clearing the temporary list leaves the moved elements held by the member list
				// alone.
				list.Clear();
			}
			field = m_field_list[7];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(list != null)
			{
				for(int i=0;i<list.Count;++i)
				{
					this.next_prop_list.Add(list[i] as ProtoAttr);
				}
				list.Clear();
			}
			field = m_field_list[8];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(list != null)
			{
				for(int i=0;i<list.Count;++i)
				{
					this.skill_list.Add(list[i] as ProtoServantSkill);
				}
				list.Clear();
			}
			field = m_field_list[9];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(list != null)
			{
				for(int i=0;i<list.Count;++i)
				{
					this.use_soul.Add(list[i] as ProtoPairObj);
				}
				list.Clear();
			}
		}
	}
}
