/*
 * Holds a list of ProtoServnatIllusion messages, ill_list, in slot 0 and the int32 cur_ill_id in
 * slot 1. Serialize puts the list into its slot by reference and writes. Deserialize resets, which
 * disposes old entries, reads, then moves decoded entries out of slot 0 into ill_list. Dispose
 * returns the instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto51403703 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public System.Collections.Generic.List<ProtoServnatIllusion> ill_list = new System.Collections.Generic.List<ProtoServnatIllusion>();
		public int cur_ill_id;
		public Proto51403703()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoServnatIllusion";
			// Each old entry is disposed before the list is cleared, so a reused instance starts
			// empty.
			if(this.ill_list != null && this.ill_list.Count > 0)
			{
				for(int i=0;i<this.ill_list.Count;++i)
				{
					(this.ill_list[i] as ProtoServnatIllusion).Dispose();
				}
				this.ill_list.Clear();
			}
			// An empty slot is bound to ill_list; a slot already holding a list has that list
			// cleared.
			if(field.object_value == null)
			{
				field.object_value = this.ill_list;
			
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			this.cur_ill_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403703>("Proto51403703",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.ill_list;
			m_field_list[1].int32_value = this.cur_ill_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			// The slot is detached and its entries are appended to ill_list in order before the
			// temporary list is emptied.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(list != null)
			{
				for(int i=0;i<list.Count;++i)
				{
					this.ill_list.Add(list[i] as ProtoServnatIllusion);
				}
				list.Clear();
			}
			field = m_field_list[1];
			this.cur_ill_id = field.int32_value;
		}
	}
}
