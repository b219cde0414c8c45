/*
 * Carries one string, name, through a one-slot ProtoField list: Serialize copies name into slot 0
 * before writing, and Deserialize resets, reads, then copies slot 0 back.
 */
using System;

namespace Proto
{
    public class Proto10100511 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string name = "";

        public Proto10100511() 
        {
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			name = "";

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100511>("Proto10100511", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = name;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first clears the previous value, so a reused instance never keeps an old
			// name.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            name = field.string_value;
		}

	}
}
