/*
 * Uses the same two-int layout as Proto11400406: ill_id in slot 0 and ill_on in slot 1. Both are
 * zeroed by reset, pushed into the slots by Serialize, and pulled back by Deserialize after
 * unserialize_stream.
 */
using System;

namespace Proto
{
    public class Proto51400406 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int ill_id;
        public int ill_on;

        public Proto51400406() 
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
			ill_id = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			ill_on = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400406>("Proto51400406", this);
		}

        /// <summary>
        /// Both slots are set before serialize_stream, so it writes the current field values rather
        /// than those from an earlier call.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ill_id;
			m_field_list[1].int32_value = ill_on;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            ill_id = field.int32_value;
			field = m_field_list[1];
            ill_on = field.int32_value;
		}

	}
}
