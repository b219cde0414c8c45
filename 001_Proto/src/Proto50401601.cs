/*
 * Carries four ints, scene_id, space_id, monster_id and type, in slots 0 to 3. The first three
 * line up with the layout in Proto10401601, and type is added in slot 3. Serialize fills all four
 * slots and then writes; Deserialize resets, reads and copies them back.
 */
using System;

namespace Proto
{
    public class Proto50401601 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int scene_id;
        public int space_id;
        public int monster_id;
        public int type;

        public Proto50401601() 
        {
			// Four slots, indexes 0 to 3, are used by reset, Serialize and Deserialize.
			m_field_size = 4;
			init_fields();
			reset();
		}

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

			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401601>("Proto50401601", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = scene_id;
			m_field_list[1].int32_value = space_id;
			m_field_list[2].int32_value = monster_id;
			m_field_list[3].int32_value = type;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroes all four first, so any slot the stream read does not set yields 0.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            scene_id = field.int32_value;
			field = m_field_list[1];
            space_id = field.int32_value;
			field = m_field_list[2];
            monster_id = field.int32_value;
			field = m_field_list[3];
            type = field.int32_value;
		}

	}
}
