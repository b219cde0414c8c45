// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51401462 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoItem> item_list = new List<ProtoItem>();
		public string download_url = "";
		public Proto51401462()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			if (item_list != null && item_list.Count > 0)
			{
				for (int index = 0; index < item_list.Count; index++)
				{
					item_list[index].Dispose();
				}
				item_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = item_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			this.download_url = "";
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401462>("Proto51401462", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.item_list;
			m_field_list[1].string_value = this.download_url;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int index = 0; index < list.Count; index++)
				{
					this.item_list.Add(list[index] as ProtoItem);
				}
				list.Clear();
			}
			field = m_field_list[1];
			this.download_url = field.string_value;
		}
	}
}
