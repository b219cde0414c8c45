/*
 * Carries one long, time, in slot 0, using the same steps as the other single-value messages here:
 * reset, copy in before writing, copy out after reading.
 */
using System;

namespace Proto
{
    public class Proto50600106 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long time;

        public Proto50600106() 
        {
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			time = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50600106>("Proto50600106", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = time;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// A time that the stream read does not set comes back as 0 because reset runs first.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            time = field.int64_value;
		}

	}
}
