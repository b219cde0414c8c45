/*
 * Holds a list of ProtoServnatIllusion messages in slot 0 and the int32 cur_ill_id in slot 1.
 * Serialize puts the list into the slot by reference and writes. Deserialize resets, which
 * disposes old entries, reads the stream, then moves the decoded entries out of slot 0 into
 * illusion_list. Dispose returns the instance to the ProtoFactory pool.
 */
namespace Proto{ 
	public class Proto51403503 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public System.Collections.Generic.List<ProtoServnatIllusion> illusion_list = new System.Collections.Generic.List<ProtoServnatIllusion>();
		public int cur_ill_id;
		public Proto51403503()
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
			// Old entries are disposed one by one and the list is then cleared, so a reused
			// instance starts with no illusions.
			if(this.illusion_list != null && this.illusion_list.Count > 0)
			{
				for(int i=0;i<this.illusion_list.Count;++i)
				{
					(this.illusion_list[i] as ProtoServnatIllusion).Dispose();
				}
				this.illusion_list.Clear();
			}
			// If the slot is empty it is bound to illusion_list; otherwise whatever list it holds
			// is cleared.
			if(field.object_value == null)
			{
				field.object_value = this.illusion_list;
			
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
			ProtoFactory.Instance().recycle_instance<Proto51403503>("Proto51403503",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.illusion_list;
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
			// The slot's list is detached, its entries are appended to illusion_list in order, and
			// it is then emptied.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(list != null)
			{
				for(int i=0;i<list.Count;++i)
				{
					this.illusion_list.Add(list[i] as ProtoServnatIllusion);
				}
				list.Clear();
			}
			field = m_field_list[1];
			this.cur_ill_id = field.int32_value;
		}
	}
}
