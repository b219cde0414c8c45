/*
 * Carries one list of nested task messages through a single field slot. Reset recycles the tasks
 * and leaves the slot bound to an empty task_list. Deserialize moves the tasks read into task_list
 * and detaches the slot. Serialize re-binds the slot before writing.
 */
using System.Collections.Generic;
namespace Proto
{
    public class Proto51400329 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public List<ProtoTaskInfo> task_list = new List<ProtoTaskInfo>();

        public Proto51400329()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 108;
            pField0.field_type_name = "ProtoTaskInfo";
            // Each task is disposed back to the pool before the list is cleared, so none is lost
            // to recycling.
            if (task_list != null && task_list.Count > 0)
            {
                for (int dNum2 = 0; dNum2 < task_list.Count; dNum2++)
                {
                    task_list[dNum2].Dispose();
                }
                task_list.Clear();
            }
            // A slot left null by the last read is bound to task_list again; otherwise its current
            // list is emptied.
            if (pField0.object_value == null)
            {
                pField0.object_value = task_list;
            }
            else
            {
                (pField0.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400329>("Proto51400329", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot has to be set again because Deserialize leaves it null.
            m_field_list[0].object_value = task_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            System.Collections.IList pList = null;
            ProtoField pField = null;
            pField = m_field_list[0];
            // Tasks are copied from the detached slot list into task_list, then that list is
            // emptied so task_list alone refers to them.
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
        }
    }
}
