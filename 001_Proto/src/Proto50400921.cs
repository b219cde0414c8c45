/*
 * Carries an int32 script_type in slot 0 and a list of ProtoScriptReset messages in slot 1, even
 * though reset_info is declared first among the members. reset disposes and clears the list.
 * Serialize binds reset_info to slot 1 before writing. Deserialize copies the list left in slot 1
 * into reset_info.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50400921 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoScriptReset> reset_info = new List<ProtoScriptReset>();
        public int script_type;
        public Proto50400921()
        {
            m_field_size = 2;
            init_fields();

            reset();
        }

        public void reset()
        {
            // Slot index, not declaration order, maps script_type to slot 0. Keep reset, Serialize
            // and Deserialize on the same index.
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            script_type = 0;

            field = m_field_list[1];
            field.field_type = 108; // 嵌套协议
            field.field_type_name = "ProtoScriptReset";
            if (reset_info != null && reset_info.Count > 0)
            {
                for (int n = 0; n < reset_info.Count; n++)
                {
                    reset_info[n].Dispose();
                }
                reset_info.Clear();
            }

            // A slot left null by Deserialize is rebound to reset_info. Otherwise whatever list it
            // holds is emptied in place.
            if (field.object_value == null)
            {
                field.object_value = reset_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50400921>("Proto50400921", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = script_type;
            m_field_list[1].object_value = reset_info;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            script_type = field.int32_value;

            field = m_field_list[1];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int n = 0; n < list.Count; n++)
                {
                    // Elements are cast with as, so an entry that is not a ProtoScriptReset is
                    // added as null.
                    reset_info.Add(list[n] as ProtoScriptReset);
                }

                list.Clear();
            }
        }
    }
}
