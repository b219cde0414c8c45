// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;

namespace Proto
{
	public class Proto11401471 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int check_total_index;
		public Proto11401471()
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
			this.check_total_index = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11401471>("Proto11401471", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.check_total_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.check_total_index = field.int32_value;
		}
	}
}
