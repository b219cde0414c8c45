/*
 * Carries chip in slot 0 and a list of ints, unlock_type, in slot 1 with type code 101. Unlike the
 * object lists elsewhere, its elements are not disposed, and Deserialize adopts the decoded list
 * object itself instead of copying from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51403831 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int chip;
        public List<int> unlock_type = new List<int>();

        public Proto51403831() 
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
			chip = 0;

			field = m_field_list[1];
			field.field_type = 101;
			unlock_type.Clear();
			if (field.object_value == null)
			{
				field.object_value = unlock_type;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51403831>("Proto51403831", this);
		}

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = chip;
			m_field_list[1].object_value = unlock_type;
			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
            chip = field.int32_value;
			field = m_field_list[1];
			// unlock_type becomes the very list the slot holds after reading, and the slot is then
			// nulled so the next reset links it back.
			unlock_type = field.object_value as List<int>;
			field.object_value = null;
		}

	}
}
