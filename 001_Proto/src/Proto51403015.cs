/*
 * Carries a list of int values in slot 0 and is_all in slot 1. The list is shared by reference
 * with its slot, not copied, so each of reset, Serialize and Deserialize either clears or rebinds
 * it. Dispose recycles the message through ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Proto51403015
    /// </summary>
    public class Proto51403015 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<int> index = new List<int>();
        public int is_all = 0;

        public Proto51403015()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 101;
            index.Clear();

            // After Serialize the slot already holds index, so the else branch clears that list
            // again. After Deserialize the slot is null and is rebound to the new index.
            if (field.object_value == null)
                field.object_value = index;
            else
                (field.object_value as IList).Clear();

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            is_all = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403015>("Proto51403015", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = index;
            m_field_list[1].int32_value = is_all;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);

            ProtoField field = null;

            field = m_field_list[0];
            // index adopts the list left in slot 0, and the slot is emptied so the next reset
            // rebinds it to this list.
            index = field.object_value as List<int>;
            field.object_value = null;

            field = m_field_list[1];
            is_all = field.int32_value;
        }
    }
}
