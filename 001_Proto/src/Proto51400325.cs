/*
 * Carries a list of nested task messages, a list of integers and an is_finish_guide value through
 * a three-slot field list. Reset recycles every task message, empties both lists and binds them to
 * slots 0 and 1. Deserialize moves the tasks into task_list, takes over the integer list and reads
 * the flag. Serialize re-attaches both lists to the slots before writing.
 */
using System.Collections.Generic;
namespace Proto
{
    public class Proto51400325 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int is_finish_guide;
        public List<ProtoTaskInfo> task_list = new List<ProtoTaskInfo>();
        public List<int> task_finish = new List<int>();

        public Proto51400325()
        {
            // Slot order differs from declaration order: is_finish_guide is declared first but
            // occupies slot 2, after the two lists.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 108;
            pField0.field_type_name = "ProtoTaskInfo";
            // Each task is returned to the pool before the list is cleared, so reused instances do
            // not keep old tasks.
            if (task_list != null && task_list.Count > 0)
            {
                for (int dNum2 = 0; dNum2 < task_list.Count; dNum2++)
                {
                    task_list[dNum2].Dispose();
                }
                task_list.Clear();
            }
            // The slot is re-bound to task_list when a read has left it null; otherwise the list
            // it holds is emptied.
            if (pField0.object_value == null)
            {
                pField0.object_value = task_list;
            }
            else
            {
                (pField0.object_value as System.Collections.IList).Clear();
            }
            ProtoField pField1 = m_field_list[1];
            pField1.field_type = 101;
            // The integers are plain values, so clearing the list is all the cleanup needed.
            task_finish.Clear();
            if (pField1.object_value == null)
            {
                pField1.object_value = task_finish;
            }
            else
            {
                (pField1.object_value as System.Collections.IList).Clear();
            }
            ProtoField pField2 = m_field_list[2];
            pField2.field_type = 1;
            pField2.int32_value = 0;
            is_finish_guide = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400325>("Proto51400325", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both list slots are restored here because Deserialize sets them to null.
            m_field_list[0].object_value = task_list;
            m_field_list[1].object_value = task_finish;
            m_field_list[2].int32_value = is_finish_guide;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset recycles the previous tasks before the stream refills the slots.
            reset();
            unserialize_stream(stream);
            System.Collections.IList pList = null;
            ProtoField pField = null;
            pField = m_field_list[0];
            // Tasks move from the detached slot list into task_list, and that list is then
            // cleared; an entry that is not a ProtoTaskInfo is added as null.
            pList = pField.object_value as System.Collections.IList;
            pField.object_value = null;
            if (pList != null)
            {
                for (int dNum2 = 0; dNum2 < pList.Count; dNum2++)
                {
                    task_list.Add(pList[dNum2] as ProtoTaskInfo);
                }
                pList.Clear();
            }
            pField = m_field_list[1];
            // task_finish becomes the slot's own List<int> object, or null when the slot holds
            // none.
            task_finish = pField.object_value as List<int>;
            pField.object_value = null;
            pField = m_field_list[2];
            is_finish_guide = pField.int32_value;
        }
    }
}
