/*
 * Carries two long and two string values in alternating slots: league_index in 0, league_name in
 * 1, inviter_id in 2 and inviter_name in 3. reset sets strings to empty and longs to zero, so a
 * slot the read does not set yields "" or 0 rather than leftovers from an earlier pooled use.
 */
using System;

namespace Proto
{
    public class Proto80400410 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long league_index;
        public string league_name = "";
        public long inviter_id;
        public string inviter_name = "";

        public Proto80400410() 
        {
			m_field_size = 4;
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
			field.field_type = 7;
			field.string_value = "";
			league_name = "";

			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0;
			inviter_id = 0;

			field = m_field_list[3];
			field.field_type = 7;
			field.string_value = "";
			inviter_name = "";

		}

		/// <summary>
		/// Returns the object to the factory pool rather than dropping it.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400410>("Proto80400410", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			// Slots 0 and 2 use int64_value and slots 1 and 3 use string_value, matching what
			// reset initialised.
			m_field_list[0].int64_value = league_index;
			m_field_list[1].string_value = league_name;
			m_field_list[2].int64_value = inviter_id;
			m_field_list[3].string_value = inviter_name;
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
            league_name = field.string_value;
			field = m_field_list[2];
            inviter_id = field.int64_value;
			field = m_field_list[3];
            inviter_name = field.string_value;
		}

	}
}
