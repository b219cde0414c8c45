/*
 * Carries four int32 values and one list of ints, fist_recharge, in slots 0 to 4 in declaration
 * order. The int values are copied in and out of the slots. The list is handed over by reference:
 * Serialize writes the member list itself, and Deserialize adopts the list produced by the read.
 * Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51401812 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto51401812() 
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public int left_time = 0;

        public List<int> fist_recharge = new List<int>();

        public int type = 0;

        public int area_version = 0;

        public int recharge_reward = 0;

        public void reset()
        {
            m_field_list[0].field_type = 1;
            m_field_list[0].int32_value = 0;
            left_time = 0;

            // Slot 1 is the only list slot; its field_type 101 goes with a List<int> held in
            // object_value instead of int32_value.
            m_field_list[1].field_type = 101;
            fist_recharge.Clear();
            // If Deserialize has left the slot null, it is rebound to fist_recharge. Otherwise the
            // list it holds is emptied, and after a Serialize that list is fist_recharge itself.
            if (m_field_list[1].object_value == null)
            {
                m_field_list[1].object_value = fist_recharge;
            }
            else
            {
                ((System.Collections.IList)(m_field_list[1].object_value)).Clear();
            }

            m_field_list[2].field_type = 1;
            m_field_list[2].int32_value = 0;
            type = 0;

            m_field_list[3].field_type = 1;
            m_field_list[3].int32_value = 0;
            area_version = 0;

            m_field_list[4].field_type = 1;
            m_field_list[4].int32_value = 0;
            recharge_reward = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401812", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = left_time;

            m_field_list[1].object_value = fist_recharge;

            m_field_list[2].int32_value = type;

            m_field_list[3].int32_value = area_version;

            m_field_list[4].int32_value = recharge_reward;


            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            field = m_field_list[0];
            left_time = field.int32_value;
            field = m_field_list[1];
            // fist_recharge becomes the read's list, or null if slot 1 holds no List<int>, and
            // slot 1 is cleared so that the next reset rebinds it.
            fist_recharge = (field.object_value as List<int>);
            field.object_value = null;
            field = m_field_list[2];
            type = field.int32_value;
            field = m_field_list[3];
            area_version = field.int32_value;
            field = m_field_list[4];
            recharge_reward = field.int32_value;

        }
    }
}
