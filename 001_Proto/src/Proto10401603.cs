/*
 * Carries two ints, type and sort_id, in slots 0 and 1. Serialize copies both fields into their
 * slots and then writes; Deserialize clears through reset, reads the stream, and copies the slots
 * back in the same index order.
 */
using System;

namespace Proto
{
    public class Proto10401603 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int sort_id;

        public Proto10401603() 
        {
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			sort_id = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10401603>("Proto10401603", this);
		}

        /// <summary>
        /// Slot indexes must match those used in reset and Deserialize, or type and sort_id would
        /// be swapped.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = sort_id;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            type = field.int32_value;
			field = m_field_list[1];
            sort_id = field.int32_value;
		}

	}
}
