/*
 * Wraps a single int, type, in slot 0: Serialize pushes it into the slot before writing, and
 * Deserialize resets, reads and copies the slot back, so an unset value comes out as zero.
 */
using System;

namespace Proto
{
    public class Proto10401602 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;

        public Proto10401602() 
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
			type = 0;

		}

		/// <summary>
		/// Hands the instance back to the factory pool.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10401602>("Proto10401602", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            type = field.int32_value;
		}

	}
}
