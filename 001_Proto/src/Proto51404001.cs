// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51404001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<Illustrations> illus_list = new List<Illustrations>();
		public ProtoFightPro prop_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
		public List<int> active_list = new List<int>();
		public Proto51404001()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoFightPro";
			if (this.prop_list != null)
			{
				this.prop_list.reset();
			}
			else
			{
				this.prop_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
			}
			field.object_value = this.prop_list;
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "Illustrations";
			if (illus_list != null && illus_list.Count > 0)
			{
				for (int index = 0; index < illus_list.Count; index++)
				{
					illus_list[index].Dispose();
				}
				illus_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = illus_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 101;
			active_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = active_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51404001>("Proto51404001", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.prop_list;
			m_field_list[1].object_value = this.illus_list;
			m_field_list[2].object_value = this.active_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			if (this.prop_list != null)
			{
				this.prop_list.Dispose();
			}
			this.prop_list = field.object_value as ProtoFightPro;
			field.object_value = null;
			field = m_field_list[1];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int index = 0; index < list.Count; index++)
				{
					this.illus_list.Add(list[index] as Illustrations);
				}
				list.Clear();
			}
			field = m_field_list[2];
			this.active_list = field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;
		}
	}
}
