/*
 * Carries a betting list of ProtoLeagueItem messages in slot 0, followed by six scalars: an int64
 * support_league_id in slot 2 and five int32 values. reset disposes and empties the list and
 * zeroes every scalar. Serialize binds bet_league_list_info to slot 0 and copies the scalars
 * before writing. Deserialize resets, reads the stream, moves the list left in slot 0 into
 * bet_league_list_info, and copies the scalars back in slot order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50404002 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoLeagueItem> bet_league_list_info = new List<ProtoLeagueItem>();
        public int league_isWin;
        public long support_league_id;
        public int left_time;
        public int state;
        public int win_reward;
        public int attend_reward;
        public Proto50404002()
        {
            m_field_size = 7;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108; // 嵌套协议
            field.field_type_name = "ProtoLeagueItem";
            // Each item is disposed before Clear. A null or empty list skips the loop, and with 2
            // items, 2 Dispose calls run.
            if (bet_league_list_info != null && bet_league_list_info.Count > 0)
            {
                for (int n = 0; n < bet_league_list_info.Count; n++)
                {
                    bet_league_list_info[n].Dispose();
                }
                bet_league_list_info.Clear();
            }

            // After Deserialize the slot is null and is rebound to bet_league_list_info here. A
            // slot still holding a list has it emptied in place.
            if (field.object_value == null)
            {
                field.object_value = bet_league_list_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            league_isWin = 0;

            field = m_field_list[2];
            // support_league_id is the only long member, so slot 2 uses type code 2 with
            // int64_value while the other scalars use code 1 with int32_value.
            field.field_type = 2;
            field.int64_value = 0;
            support_league_id = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            left_time = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            state = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            win_reward = 0;

            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            attend_reward = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50404002>("Proto50404002", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = bet_league_list_info;
            m_field_list[1].int32_value = league_isWin;
            m_field_list[2].int64_value = support_league_id;
            m_field_list[3].int32_value = left_time;
            m_field_list[4].int32_value = state;
            m_field_list[5].int32_value = win_reward;
            m_field_list[6].int32_value = attend_reward;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            list = field.object_value as IList;
            // The slot is detached before the copy. Each element is cast with as, so an entry of
            // another type is added as null, and the source list is cleared afterwards.
            field.object_value = null;
            if (list != null)
            {
                for (int n = 0; n < list.Count; n++)
                {
                    bet_league_list_info.Add(list[n] as ProtoLeagueItem);
                }

                list.Clear();
            }

            field = m_field_list[1];
            // Scalars are read only after the list, from slots 1 to 6.
            league_isWin = field.int32_value;

            field = m_field_list[2];
            support_league_id = field.int64_value;

            field = m_field_list[3];
            left_time = field.int32_value;

            field = m_field_list[4];
            state = field.int32_value;

            field = m_field_list[5];
            win_reward = field.int32_value;

            field = m_field_list[6];
            attend_reward = field.int32_value;
        }
    }
}
