/*
 * Wraps one int, skill_id, in slot 0 of a one-slot field list. Serialize copies it into the slot
 * and Deserialize copies it out, after reset has zeroed both.
 */
using System;

namespace Proto
{
    public class Proto11400407 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int skill_id;

        public Proto11400407() 
        {
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400407>("Proto11400407", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = skill_id;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// Without this reset, a value from an earlier use of a pooled instance could survive.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            skill_id = field.int32_value;
		}

	}
}
