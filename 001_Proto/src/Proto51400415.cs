// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;

namespace Proto
{
	public class Proto51400415 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int mount_id;
		public int ride_on;
		public Proto51400415()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.mount_id = (int)0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.ride_on = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400415>("Proto51400415", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.mount_id;
			m_field_list[1].int32_value = this.ride_on;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.mount_id = field.int32_value;
			field = m_field_list[1];
			this.ride_on = field.int32_value;
		}
	}
}
