// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;

namespace Proto
{
	public class Proto10101801 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int type;
		public Proto10101801()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.type = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10101801>("Proto10101801", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.type = field.int32_value;
		}
	}
}
