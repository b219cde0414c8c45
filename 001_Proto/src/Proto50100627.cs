/*
 * Pairs cur_contri (int32, slot 0) with skill_set, a list of ProtoPairObj in slot 1 of type 108u,
 * and moves both through the ProtoMessage base's stream read and write. Entries in skill_set
 * belong to the message: reset disposes them, and Deserialize fills skill_set from the base's
 * decoded list. Dispose recycles the message through ProtoFactory.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100627 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int cur_contri;
		
		public List<ProtoPairObj> skill_set = new List<ProtoPairObj>();
		
		public Proto50100627()
		{
			base.m_field_size = 2u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 1u;
			field.int32_value = 0;
			this.cur_contri = 0;
			field = base.m_field_list[1];
			field.field_type = 108u;
			field.field_type_name = "ProtoPairObj";
			// Example: two entries each get Dispose, then the list is cleared. An empty list skips
			// the loop, and a null one skips it as well.
			if (this.skill_set != null && this.skill_set.Count > 0)
			{
				for (int i = 0; i < this.skill_set.Count; i++)
				{
					this.skill_set[i].Dispose();
				}
				this.skill_set.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.skill_set;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100627>("Proto50100627", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.cur_contri;
			base.m_field_list[1].object_value = this.skill_set;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = base.m_field_list[0];
			this.cur_contri = field.int32_value;
			field = base.m_field_list[1];
			list = (field.object_value as System.Collections.IList);
			// After detaching the slot, the decoded entries are appended by reference and the
			// source list is cleared, so three decoded entries give skill_set.Count 3 and an empty
			// source.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.skill_set.Add((list[i] as ProtoPairObj));
				}
				list.Clear();
			}
		}
	}
}
