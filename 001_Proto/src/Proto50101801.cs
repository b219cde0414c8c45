// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50101801 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int left_time;
		public List<ProtoItem> item_list = new List<ProtoItem>();
		public long start_tick;
		public long end_tick;
		public long left_tick;
		public int type;
		public List<int> cost = new List<int>();
		public int baseline;
		public Proto50101801()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.left_time = (int)0;
			field = m_field_list[1];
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
			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = (long)0;
			this.start_tick = (long)0;
			field = m_field_list[3];
			field.field_type = 2;
			field.int64_value = (long)0;
			this.end_tick = (long)0;
			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = (long)0;
			this.left_tick = (long)0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.type = (int)0;
			field = m_field_list[6];
			field.field_type = 101;
			cost.Clear();
			if (field.object_value == null)
			{
				field.object_value = cost;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.baseline = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50101801>("Proto50101801", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.left_time;
			m_field_list[1].object_value = this.item_list;
			m_field_list[2].int64_value = this.start_tick;
			m_field_list[3].int64_value = this.end_tick;
			m_field_list[4].int64_value = this.left_tick;
			m_field_list[5].int32_value = this.type;
			m_field_list[6].object_value = this.cost;
			m_field_list[7].int32_value = this.baseline;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			this.left_time = field.int32_value;
			field = m_field_list[1];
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
			field = m_field_list[2];
			this.start_tick = field.int64_value;
			field = m_field_list[3];
			this.end_tick = field.int64_value;
			field = m_field_list[4];
			this.left_tick = field.int64_value;
			field = m_field_list[5];
			this.type = field.int32_value;
			field = m_field_list[6];
			this.cost = field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;
			field = m_field_list[7];
			this.baseline = field.int32_value;
		}
	}
}
