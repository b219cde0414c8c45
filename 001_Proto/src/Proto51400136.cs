/*
 * Carries type, exchange_id and amount, plus two lists of ProtoPairObj entries, in ProtoField
 * slots 0 to 4. The list slots hold list objects by reference. reset disposes every held entry
 * back to ProtoFactory and empties both the public lists and the slot lists. After a read,
 * Deserialize copies the decoded entries into the public lists and detaches the slot lists, so the
 * entries have one owner. Dispose returns the message itself to ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51400136 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int exchange_id;
        public int amount;
        public List<ProtoPairObj> class_mark_change_set = new List<ProtoPairObj>();
        public List<ProtoPairObj> item_change_set = new List<ProtoPairObj>();

        public Proto51400136()
        {
            m_field_size = 5UL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];  // .Proto51400136.type
            field.field_type = 1UL;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];  // .Proto51400136.exchange_id
            field.field_type = 1UL;
            field.int32_value = 0;
            exchange_id = 0;
            field = m_field_list[2];  // .Proto51400136.amount
            field.field_type = 1UL;
            field.int32_value = 0;
            amount = 0;
            field = m_field_list[3];  // .Proto51400136.class_mark_change_set
            field.field_type = 108UL;
            field.field_type_name = "ProtoPairObj";
            // Each ProtoPairObj is disposed before Clear, so entries from the last message return
            // to ProtoFactory instead of being dropped.
            if (class_mark_change_set != null && class_mark_change_set.Count > 0)
            {
                for (int i=0; i<class_mark_change_set.Count; ++i)
                {
                    class_mark_change_set[i].Dispose();
                }
                class_mark_change_set.Clear();
            }
            // An empty slot gets class_mark_change_set itself; an occupied slot has its own list
            // emptied, so slot 3 holds no entries before a read.
            if (field.object_value == null)
            {
                field.object_value = class_mark_change_set;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
            field = m_field_list[4];  // .Proto51400136.item_change_set
            field.field_type = 108UL;
            field.field_type_name = "ProtoPairObj";
            // Same dispose-then-clear and attach-or-clear steps for item_change_set in slot 4.
            if (item_change_set != null && item_change_set.Count > 0)
            {
                for (int i=0; i<item_change_set.Count; ++i)
                {
                    item_change_set[i].Dispose();
                }
                item_change_set.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = item_change_set;
            }
            else
            {
                IList list = field.object_value as IList;
                list.Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400136", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = exchange_id;
            m_field_list[2].int32_value = amount;
            // The slots receive the list references, not copies, so serialize_stream reads the
            // entries currently in each list.
            m_field_list[3].object_value = (object)(class_mark_change_set);
            m_field_list[4].object_value = (object)(item_change_set);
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
                // Entries are copied into the cleared class_mark_change_set. The slot's list is
                // then emptied and the slot nulled, leaving class_mark_change_set as the only
                // holder and letting the next reset re-attach it.
                list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (list != null)
                {
                    for (int i=0;i<list.Count;++i)
                    {
                        class_mark_change_set.Add(list[i] as ProtoPairObj);
                    }
                    list.Clear();
                }
                field = m_field_list[4];
                // Same move for item_change_set: copy entries out of slot 4, clear that list, and
                // null the slot.
                list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if (list != null)
                {
                    for (int i=0;i<list.Count;++i)
                    {
                        item_change_set.Add(list[i] as ProtoPairObj);
                    }
                    list.Clear();
                }
            }
        }
    }
}
