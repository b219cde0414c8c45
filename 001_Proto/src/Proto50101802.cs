// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50101802 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int type1;
		public int type2;
		public List<int> item_index_list = new List<int>();
		public int left_time;
		public Proto50101802()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.type1 = (int)0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.type2 = (int)0;
			field = m_field_list[2];
			field.field_type = 101;
			item_index_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = item_index_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.left_time = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50101802>("Proto50101802", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.type1;
			m_field_list[1].int32_value = this.type2;
			m_field_list[2].object_value = this.item_index_list;
			m_field_list[3].int32_value = this.left_time;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.type1 = field.int32_value;
			field = m_field_list[1];
			this.type2 = field.int32_value;
			field = m_field_list[2];
			this.item_index_list = field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;
			field = m_field_list[3];
			this.left_time = field.int32_value;
		}
	}
}
