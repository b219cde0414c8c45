/*
 * Carries my_contri as an int32 in slot 0 and a list of ProtoPairObj entries, donate, in slot 1
 * typed 108u, which the ProtoMessage base writes or reads. donate owns its entries: reset disposes
 * and clears them, and Deserialize copies the decoded entries into donate. Dispose returns the
 * message to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100626 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int my_contri;
		
		public List<ProtoPairObj> donate = new List<ProtoPairObj>();
		
		public Proto50100626()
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
			this.my_contri = 0;
			field = base.m_field_list[1];
			field.field_type = 108u;
			field.field_type_name = "ProtoPairObj";
			// Each ProtoPairObj gets Dispose before Clear, so donate entries held elsewhere must
			// not be used after reset or the next Deserialize.
			if (this.donate != null && this.donate.Count > 0)
			{
				for (int i = 0; i < this.donate.Count; i++)
				{
					this.donate[i].Dispose();
				}
				this.donate.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.donate;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100626>("Proto50100626", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.my_contri;
			base.m_field_list[1].object_value = this.donate;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = base.m_field_list[0];
			this.my_contri = field.int32_value;
			field = base.m_field_list[1];
			list = (field.object_value as System.Collections.IList);
			// The source list is emptied after its entries move into donate, so each entry sits in
			// one list only. Nulling the slot lets the next reset point it back at donate.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.donate.Add((list[i] as ProtoPairObj));
				}
				list.Clear();
			}
		}
	}
}
