// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;

namespace Proto
{
	public class Proto80400925 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long role_id;
		public int last_sec;
		public Proto80400925()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = (long)0;
			this.role_id = (long)0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.last_sec = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400925>("Proto80400925", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = this.role_id;
			m_field_list[1].int32_value = this.last_sec;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.role_id = field.int64_value;
			field = m_field_list[1];
			this.last_sec = field.int32_value;
		}
	}
}
