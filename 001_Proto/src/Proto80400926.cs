// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;

namespace Proto
{
	public class Proto80400926 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int left_boss;
		public int left_monster;
		public int total_boss;
		public int total_monster;
		public Proto80400926()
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
			this.left_boss = (int)0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.left_monster = (int)0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.total_boss = (int)0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.total_monster = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400926>("Proto80400926", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.left_boss;
			m_field_list[1].int32_value = this.left_monster;
			m_field_list[2].int32_value = this.total_boss;
			m_field_list[3].int32_value = this.total_monster;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.left_boss = field.int32_value;
			field = m_field_list[1];
			this.left_monster = field.int32_value;
			field = m_field_list[2];
			this.total_boss = field.int32_value;
			field = m_field_list[3];
			this.total_monster = field.int32_value;
		}
	}
}
