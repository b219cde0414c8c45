/*
 * Carries three ints, scene_id, space_id and monster_id, in slots 0 to 2 of the field list. The
 * constructor sets m_field_size before init_fields and then calls reset, which gives each slot its
 * type code and a zero value.
 */
using System;

namespace Proto
{
    public class Proto10401601 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int scene_id;
        public int space_id;
        public int monster_id;

        public Proto10401601() 
        {
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// Called by the constructor and at the start of every Deserialize, so any slot that
		/// unserialize_stream does not set reads back as zero.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			space_id = 0;

			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			monster_id = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10401601>("Proto10401601", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = scene_id;
			m_field_list[1].int32_value = space_id;
			m_field_list[2].int32_value = monster_id;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            scene_id = field.int32_value;
			field = m_field_list[1];
            space_id = field.int32_value;
			field = m_field_list[2];
            monster_id = field.int32_value;
		}

	}
}
