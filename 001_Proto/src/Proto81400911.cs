// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto81400911 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>();
		public int type;
		public Proto81400911()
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
			field.field_type_name = "ProtoDivineRecord";
			if (record_list != null && record_list.Count > 0)
			{
				for (int index = 0; index < record_list.Count; index++)
				{
					record_list[index].Dispose();
				}
				record_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = record_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.type = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400911>("Proto81400911", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.record_list;
			m_field_list[1].int32_value = this.type;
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
					this.record_list.Add(list[index] as ProtoDivineRecord);
				}
				list.Clear();
			}
			field = m_field_list[1];
			this.type = field.int32_value;
		}
	}
}
