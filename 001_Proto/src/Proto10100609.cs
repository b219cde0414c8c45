/*
 * Holds two long values, league_index and invitee, mirrored into slots 0 and 1 of the ProtoField
 * list. The public fields are the working copy; the slots are refreshed only by Serialize and read
 * back only by Deserialize.
 */
using System;

namespace Proto
{
    public class Proto10100609 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long league_index;
        public long invitee;

        public Proto10100609() 
        {
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			league_index = 0;

			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			invitee = 0;

		}

		public void Dispose()
		{
			// Returns this instance to the factory pool under its class-name key instead of
			// letting it go.
			ProtoFactory.Instance().recycle_instance<Proto10100609>("Proto10100609", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = league_index;
			m_field_list[1].int64_value = invitee;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            league_index = field.int64_value;
			field = m_field_list[1];
            invitee = field.int64_value;
		}

	}
}
