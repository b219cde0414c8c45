/*
 * Carries a list of ProtoLeagueMember objects, member_set, through one ProtoField slot of type
 * 108u that names its element type, and the ProtoMessage base writes or reads that slot. The
 * message owns the members: reset disposes each one before clearing, and Deserialize moves decoded
 * members into member_set.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100614 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoLeagueMember> member_set = new List<ProtoLeagueMember>();
		
		public Proto50100614()
		{
			base.m_field_size = 1u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 108u;
			field.field_type_name = "ProtoLeagueMember";
			if (this.member_set != null && this.member_set.Count > 0)
			{
				for (int i = 0; i < this.member_set.Count; i++)
				{
					this.member_set[i].Dispose();
				}
				this.member_set.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.member_set;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100614>("Proto50100614", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].object_value = this.member_set;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = base.m_field_list[0];
			list = (field.object_value as System.Collections.IList);
			// The base's list is detached from the slot and emptied after its members are copied
			// by reference, so member_set is their only holder. For example, five decoded members
			// leave member_set.Count 5 and list.Count 0.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.member_set.Add((list[i] as ProtoLeagueMember));
				}
				list.Clear();
			}
		}
	}
}
