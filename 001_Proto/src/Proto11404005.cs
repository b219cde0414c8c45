// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;

namespace Proto
{
	public class Proto11404005 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int illus_id;
		public Proto11404005()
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
			this.illus_id = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11404005>("Proto11404005", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.illus_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.illus_id = field.int32_value;
		}
	}
}
