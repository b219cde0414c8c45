/*
 * Carries a cmd value, one nested task message and an is_finish_guide value through three field
 * slots. The nested task is drawn from the factory pool, reset in place on reuse, and replaced by
 * the instance read from the stream. Serialize re-attaches it to slot 1 before writing.
 */
namespace Proto
{
    public class Proto81400104 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int cmd;
        public  ProtoTaskInfo task_info = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
        public int is_finish_guide;

        public Proto81400104()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 1;
            pField0.int32_value = 0;
            cmd = 0;
            ProtoField pField1 = m_field_list[1];
            pField1.field_type = 8;
            pField1.field_type_name = "ProtoTaskInfo";
            // The current task_info is reset for reuse; a new one is fetched only when an earlier
            // read left it null.
            if (task_info != null)
            {
                task_info.reset();
            }
            else
            {
                task_info = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
            }
            pField1.object_value = task_info;
            ProtoField pField2 = m_field_list[2];
            pField2.field_type = 1;
            pField2.int32_value = 0;
            is_finish_guide = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400104>("Proto81400104", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = cmd;
            // Slot 1 is set again here because Deserialize leaves it null.
            m_field_list[1].object_value = task_info;
            m_field_list[2].int32_value = is_finish_guide;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset clears cmd, the nested task and is_finish_guide before the stream fills the
            // slots.
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            pField = m_field_list[0];
            cmd = pField.int32_value;
            pField = m_field_list[1];
            // The previous task_info goes back to the pool and the one read into slot 1 takes its
            // place; if the slot holds no ProtoTaskInfo, task_info stays null until the next
            // reset.
            if (task_info != null)
            {
                task_info.Dispose();
            }
            task_info = pField.object_value as ProtoTaskInfo;
            pField.object_value = null;
            pField = m_field_list[2];
            is_finish_guide = pField.int32_value;
        }
    }
}
