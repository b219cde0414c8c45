/*
 * Mirrors three ints and two int lists in ProtoField slots 0 to 4. The int slots hold values,
 * while slots 3 and 4 hold List<int> objects by reference. reset empties both the public lists and
 * any lists the slots hold. After a read, Deserialize replaces the public list fields with the
 * lists the slots then hold and detaches those lists from the slots. The slot index of each member
 * follows declaration order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto11400136 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int exchange_id;
        public int amount;
        public List<int> class_mark_index = new List<int>();
        public List<int> item_index = new List<int>();

        public Proto11400136()
        {
            m_field_size = 5UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto11400136.type
            field.field_type = 1UL;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];  // .Proto11400136.exchange_id
            field.field_type = 1UL;
            field.int32_value = 0;
            exchange_id = 0;
            field = m_field_list[2];  // .Proto11400136.amount
            field.field_type = 1UL;
            field.int32_value = 0;
            amount = 0;
            field = m_field_list[3];  // .Proto11400136.class_mark_index
            // For a list slot, reset clears the public list and attaches it if the slot is empty.
            // Otherwise it clears whichever list the slot already holds, so the slot's list is
            // empty before a read either way.
            field.field_type = 101UL;
            class_mark_index.Clear();
            if (field.object_value == null)
            {
                field.object_value = class_mark_index;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
            field = m_field_list[4];  // .Proto11400136.item_index
            field.field_type = 101UL;
            item_index.Clear();
            if (field.object_value == null)
            {
                field.object_value = item_index;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400136", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = exchange_id;
            m_field_list[2].int32_value = amount;
            // The slot receives the list reference itself, so serialize_stream sees whatever
            // class_mark_index holds at call time, with no copy made.
            m_field_list[3].object_value = (object)(class_mark_index);
            m_field_list[4].object_value = (object)(item_index);
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                System.Collections.IList list = null;
                field = m_field_list[0];
                type = field.int32_value;
                field = m_field_list[1];
                exchange_id = field.int32_value;
                field = m_field_list[2];
                amount = field.int32_value;
                field = m_field_list[3];
                // class_mark_index now refers to the slot's List<int>, or becomes null if the slot
                // holds something else. The slot is then nulled, so the next reset takes the
                // attach branch and puts this list back into slot 3. For example, after a read,
                // reset clears class_mark_index and sets slot 3 to it.
                class_mark_index = field.object_value as List<int>;
                field.object_value = null;
                field = m_field_list[4];
                // Same swap as for slot 3: item_index takes the decoded list and slot 4 is emptied
                // for the next reset.
                item_index = field.object_value as List<int>;
                field.object_value = null;
            }
        }
    }
}
