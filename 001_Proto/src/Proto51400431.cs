/*
 * Carries nine slots through the inherited field list that the base class streams: invite_code
 * (string) in slot 0, invite_input in 1, input_draw (int list) in 2, today_share in 3,
 * invite_times in 4, invite_draw (int list) in 5, bind_idplay in 6, invite_fb (string list) in 7
 * and invite_reward in 8. Slot indices follow declaration order here, and each must match across
 * reset, Serialize and Deserialize. The three lists travel by reference. Serialize places the
 * field's own list in its slot, and Deserialize adopts the list object found in the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    public class Proto51400431 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string invite_code = "";
        public int invite_input;
        public List<int> input_draw = new List<int>();
        public int today_share;
        public int invite_times;
        public List<int> invite_draw = new List<int>();
        public int bind_idplay;
        public List<string> invite_fb = new List<string>();
        public int invite_reward;

        public Proto51400431()
        {
            m_field_size = 9;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField varField = m_field_list[0];
            varField.field_type = 7;
            // The string slot and field reset to an empty string, not null.
            varField.string_value = "";
            invite_code = "";
            varField = m_field_list[1];
            varField.field_type = 1;
            varField.int32_value = 0;
            invite_input = 0;
            varField = m_field_list[2];
            // Slots 2 and 5 hold int lists and slot 7 a string list, each with its own type code.
            // None of them holds pooled messages, so reset only clears them and disposes nothing.
            varField.field_type = 101;
            input_draw.Clear();
            // After a Deserialize the slot is null and is linked back to input_draw; otherwise the
            // list in it is emptied. Slots 5 and 7 below repeat this.
            if (varField.object_value == null)
            {
                varField.object_value = input_draw;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }

            varField = m_field_list[3];
            varField.field_type = 1;
            varField.int32_value = 0;
            today_share = 0;

            varField = m_field_list[4];
            varField.field_type = 1;
            varField.int32_value = 0;
            invite_times = 0;

            varField = m_field_list[5];
            varField.field_type = 101;
            invite_draw.Clear();
            if (varField.object_value == null)
            {
                varField.object_value = invite_draw;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }

            varField = m_field_list[6];
            varField.field_type = 1;
            varField.int32_value = 0;
            bind_idplay = 0;

            varField = m_field_list[7];
            varField.field_type = 107;
            invite_fb.Clear();
            if (varField.object_value == null)
            {
                varField.object_value = invite_fb;
            }
            else
            {
                (varField.object_value as IList).Clear();
            }

            varField = m_field_list[8];
            varField.field_type = 1;
            varField.int32_value = 0;
            invite_reward = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400431>("Proto51400431", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.string_value = invite_code;
            field = m_field_list[1];
            field.int32_value = invite_input;
            field = m_field_list[2];
            field.object_value = input_draw;
            field = m_field_list[3];
            field.int32_value = today_share;
            field = m_field_list[4];
            field.int32_value = invite_times;
            field = m_field_list[5];
            field.object_value = invite_draw;
            field = m_field_list[6];
            field.int32_value = bind_idplay;
            field = m_field_list[7];
            field.object_value = invite_fb;
            field = m_field_list[8];
            field.int32_value = invite_reward;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            invite_code = field.string_value;

            field = m_field_list[1];
            invite_input = field.int32_value;

            field = m_field_list[2];
            // input_draw becomes the slot's list object itself, and the slot is then emptied so
            // the next reset links it back.
            input_draw = field.object_value as List<int>;
            field.object_value = null;

            field = m_field_list[3];
            today_share = field.int32_value;

            field = m_field_list[4];
            invite_times = field.int32_value;

            field = m_field_list[5];
            // Same adoption for invite_draw from slot 5.
            invite_draw = field.object_value as List<int>;
            field.object_value = null;

            field = m_field_list[6];
            bind_idplay = field.int32_value;

            field = m_field_list[7];
            // invite_fb adopts the string list from slot 7 in the same way.
            invite_fb = field.object_value as List<string>;
            field.object_value = null;

            field = m_field_list[8];
            invite_reward = field.int32_value;
        }
    }
}
