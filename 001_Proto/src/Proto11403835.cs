/*
 * Wraps one int, item_id, in slot 0. It is copied in before serialize_stream writes and copied out
 * after unserialize_stream reads, with reset zeroing it in between.
 */
using System;

namespace Proto
{
    public class Proto11403835 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int item_id;

        public Proto11403835() 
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
			item_id = 0;

		}

		/// <summary>
		/// Goes back to the factory pool under the key Proto11403835 instead of being discarded.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11403835>("Proto11403835", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            item_id = field.int32_value;
		}

	}
}
