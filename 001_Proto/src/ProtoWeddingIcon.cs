/*
 * Defines pooled message classes that shuttle game data between public fields and an ordered list
 * of typed field slots inherited from ProtoMessage. Each constructor sets the slot count, builds
 * the slots with init_fields and calls reset, which tags every slot and zeroes both the slot and
 * its public field. Serialize copies the public fields into the slots and then calls
 * serialize_stream. Deserialize resets, lets unserialize_stream fill the slots, then copies values
 * back and takes over nested messages and lists. Nested messages and list elements come from
 * ProtoFactory and go back to it through Dispose, so reset and Deserialize recycle what a message
 * held before.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    // 婚礼信物
    public class ProtoWeddingIcon : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Each value's position is its slot index in reset, Serialize and Deserialize, not the
        /// order of these declarations. Here the two role objects take slots 0 and 1, and
        /// subscribe_time only slot 2.
        /// </summary>
        public long subscribe_time;
        public long wedding_id;
        public int wedding_type;
        /// <summary>
        /// Both role objects are taken from the factory when the instance is built. The
        /// constructor's reset therefore finds them non-null and resets them in place instead of
        /// creating new ones.
        /// </summary>
        public ProtoWeddingRole wedding_req_role = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
        public ProtoWeddingRole wedding_partner_role = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;

        public ProtoWeddingIcon()
        {
            // reset indexes m_field_list from 0 to m_field_size - 1. This count must be set before
            // init_fields and must equal the number of slots reset fills, here 0 to 4; a mismatch
            // leaves a slot unfilled or indexes past the end.
            m_field_size = 5;
            init_fields();
            reset();
        }

        /// <summary>
        /// Puts every slot back to its empty state and mirrors it in the public field. Each tag is
        /// set together with the slot member it goes with: 8 with object_value and a type name, 2
        /// with int64_value, 1 with int32_value.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoWeddingRole";
            // A null role, as when Deserialize found no ProtoWeddingRole in the slot, is replaced
            // with a fresh pooled instance. After reset, both role fields therefore point at a
            // live object.
            if (null != wedding_req_role)
                wedding_req_role.reset();
            else
                wedding_req_role = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
            // The slot must refer to the same object as the field, so the role that
            // serialize_stream and unserialize_stream work on is the one callers see.
            field.object_value = wedding_req_role;
            field = m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "ProtoWeddingRole";
            if (null != wedding_partner_role)
                wedding_partner_role.reset();
            else
                wedding_partner_role = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
            field.object_value = wedding_partner_role;
            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0;
            subscribe_time = ((System.Int64)(field.int64_value));
            field = m_field_list[3];
            field.field_type = 2;
            field.int64_value = 0;
            wedding_id = ((System.Int64)(field.int64_value));
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            wedding_type = ((System.Int32)(field.int32_value));
        }

        /// <summary>
        /// Hands this instance back to ProtoFactory under the same name string used to create it.
        /// The two nested roles are not disposed here; only Deserialize returns them, when it
        /// replaces them.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoWeddingIcon>("ProtoWeddingIcon", this);
        }

        /// <summary>
        /// The slots are refreshed from the public fields on every call because callers change the
        /// fields directly. A field changed after Serialize returns is not written until Serialize
        /// runs again.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = wedding_req_role;
            m_field_list[1].object_value = wedding_partner_role;
            m_field_list[2].int64_value = ((System.Int64)(subscribe_time));
            m_field_list[3].int64_value = ((System.Int64)(wedding_id));
            m_field_list[4].int32_value = ((System.Int32)(wedding_type));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a slot that the stream leaves untouched reads back as 0 or an
            // empty role, not as a value from an earlier message.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            // The role held before goes back to the pool, and the object unserialize_stream left
            // in slot 0 becomes the field. The cast gives null if the slot holds anything other
            // than a ProtoWeddingRole.
            if (null != wedding_req_role)
                wedding_req_role.Dispose();
            wedding_req_role = field.object_value as ProtoWeddingRole;
            // Clearing the slot leaves the field as the only holder of the role. The next reset
            // then binds the slot to it again.
            field.object_value = null;
            field = m_field_list[1];
            if (null != wedding_partner_role)
                wedding_partner_role.Dispose();
            wedding_partner_role = field.object_value as ProtoWeddingRole;
            field.object_value = null;
            field = m_field_list[2];
            // Values come back by the same indexes Serialize wrote them to: slot 2 to
            // subscribe_time, 3 to wedding_id and 4 to wedding_type. A change to one method's
            // index must be made in all three.
            subscribe_time = ((System.Int64)(field.int64_value));
            field = m_field_list[3];
            wedding_id = ((System.Int64)(field.int64_value));
            field = m_field_list[4];
            wedding_type = ((System.Int32)(field.int32_value));
        }
    }
    // 弹出物品
    public class ProtoShoutItem : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Six slots in declaration order: item_id 0, item_name 1, type 2, msg 3, color 4, item_num
        /// 5.
        /// </summary>
        public int item_id;

        public string item_name = "";

        public int type;

        /// <summary>
        /// A raw byte array carried through object_value in slot 3 under tag 9. It starts as null
        /// and reset sets it back to null, so Serialize can hand a null array to the slot.
        /// </summary>
        public byte[] msg;

        public int color;

        public int item_num;

        public ProtoShoutItem()
        {
            m_field_size = 6;
            init_fields();
            reset();
        }

        /// <summary>
        /// Numbers reset to 0, strings to "" and the array to null. Right after reset, item_name is
        /// never null.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            item_id = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            item_name = ((System.String)(field.string_value));
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            type = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            // The slot holds no array after reset. That keeps it from referring to an array from
            // an earlier message.
            field.field_type = 9;
            field.object_value = null;
            msg = field.object_value as System.Byte[];
            field.object_value = null;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            color = ((System.Int32)(field.int32_value));
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            item_num = ((System.Int32)(field.int32_value));
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoShoutItem>("ProtoShoutItem", this);
        }

        /// <summary>
        /// Copies all six fields into their slots, including a possibly null msg, before
        /// serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = ((System.Int32)(item_id));
            m_field_list[1].string_value = item_name;
            m_field_list[2].int32_value = ((System.Int32)(type));
            m_field_list[3].object_value = msg;
            m_field_list[4].int32_value = ((System.Int32)(color));
            m_field_list[5].int32_value = ((System.Int32)(item_num));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After reset, a message whose stream lacks some slots keeps 0, "" or null for them.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            item_id = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            item_name = ((System.String)(field.string_value));
            field = m_field_list[2];
            type = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            // The array left in slot 3 becomes msg, and the slot is cleared so the message alone
            // holds it. The cast yields null when the slot holds no byte array.
            msg = field.object_value as System.Byte[];
            field.object_value = null;
            field = m_field_list[4];
            color = ((System.Int32)(field.int32_value));
            field = m_field_list[5];
            item_num = ((System.Int32)(field.int32_value));
        }
    }
    /// <summary>
    /// Fifteen slots, one per field in declaration order. They run three int32 values, two strings,
    /// two int64 values, two int32 values, an int64, a string, three int32 values and a final
    /// int64.
    /// </summary>
    public class PActPanelInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public int act_index;

        public int first_type;

        public int second_type;

        public string title = "";

        public string content = "";

        public long start_tick;

        public long end_tick;

        public int reward_count;

        public int priority;

        public long times;

        public string window_str = "";

        public int is_virtual_info;

        public int sort;

        public int is_single_icon;

        public long cancel_tack;

        public PActPanelInfo()
        {
            // Slot count 15 covers indexes 0 to 14. Adding a field means raising this count and
            // using the same new index in reset, Serialize and Deserialize.
            m_field_size = 15;
            init_fields();
            reset();
        }

        /// <summary>
        /// Each slot is tagged and emptied through the member that matches its tag: 1 with
        /// int32_value, 2 with int64_value, 7 with string_value. Each public field then takes the
        /// emptied value.
        /// </summary>
        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            act_index = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            first_type = ((System.Int32)(field.int32_value));
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            second_type = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            title = ((System.String)(field.string_value));
            field = m_field_list[4];
            field.field_type = 7;
            field.string_value = "";
            content = ((System.String)(field.string_value));
            // Slots 5 and 6 are int64 slots. All three methods read and write them through
            // int64_value to keep the full long range.
            field = m_field_list[5];
            field.field_type = 2;
            field.int64_value = 0;
            start_tick = ((System.Int64)(field.int64_value));
            field = m_field_list[6];
            field.field_type = 2;
            field.int64_value = 0;
            end_tick = ((System.Int64)(field.int64_value));
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            reward_count = ((System.Int32)(field.int32_value));
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            priority = ((System.Int32)(field.int32_value));
            // times is a long sitting between int32 slots, so slot 9 carries tag 2 while its
            // neighbours carry tag 1.
            field = m_field_list[9];
            field.field_type = 2;
            field.int64_value = 0;
            times = ((System.Int64)(field.int64_value));
            field = m_field_list[10];
            field.field_type = 7;
            field.string_value = "";
            window_str = ((System.String)(field.string_value));
            field = m_field_list[11];
            field.field_type = 1;
            field.int32_value = 0;
            is_virtual_info = ((System.Int32)(field.int32_value));
            field = m_field_list[12];
            field.field_type = 1;
            field.int32_value = 0;
            sort = ((System.Int32)(field.int32_value));
            field = m_field_list[13];
            field.field_type = 1;
            field.int32_value = 0;
            is_single_icon = ((System.Int32)(field.int32_value));
            // cancel_tack is the last slot. Its index 14 is m_field_size - 1, the highest index
            // reset may touch.
            field = m_field_list[14];
            field.field_type = 2;
            field.int64_value = 0;
            cancel_tack = ((System.Int64)(field.int64_value));
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<PActPanelInfo>("PActPanelInfo", this);
        }

        /// <summary>
        /// All 15 slots are refreshed before serialize_stream, in the same index order reset set
        /// up.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = ((System.Int32)(act_index));
            m_field_list[1].int32_value = ((System.Int32)(first_type));
            m_field_list[2].int32_value = ((System.Int32)(second_type));
            m_field_list[3].string_value = title;
            m_field_list[4].string_value = content;
            m_field_list[5].int64_value = ((System.Int64)(start_tick));
            m_field_list[6].int64_value = ((System.Int64)(end_tick));
            m_field_list[7].int32_value = ((System.Int32)(reward_count));
            m_field_list[8].int32_value = ((System.Int32)(priority));
            m_field_list[9].int64_value = ((System.Int64)(times));
            m_field_list[10].string_value = window_str;
            m_field_list[11].int32_value = ((System.Int32)(is_virtual_info));
            m_field_list[12].int32_value = ((System.Int32)(sort));
            m_field_list[13].int32_value = ((System.Int32)(is_single_icon));
            m_field_list[14].int64_value = ((System.Int64)(cancel_tack));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before unserialize_stream so slots missing from the stream come back as 0
            // or "".
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            act_index = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            first_type = ((System.Int32)(field.int32_value));
            field = m_field_list[2];
            second_type = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            title = ((System.String)(field.string_value));
            field = m_field_list[4];
            content = ((System.String)(field.string_value));
            field = m_field_list[5];
            start_tick = ((System.Int64)(field.int64_value));
            field = m_field_list[6];
            end_tick = ((System.Int64)(field.int64_value));
            field = m_field_list[7];
            reward_count = ((System.Int32)(field.int32_value));
            field = m_field_list[8];
            priority = ((System.Int32)(field.int32_value));
            field = m_field_list[9];
            times = ((System.Int64)(field.int64_value));
            field = m_field_list[10];
            window_str = ((System.String)(field.string_value));
            field = m_field_list[11];
            is_virtual_info = ((System.Int32)(field.int32_value));
            field = m_field_list[12];
            sort = ((System.Int32)(field.int32_value));
            field = m_field_list[13];
            is_single_icon = ((System.Int32)(field.int32_value));
            field = m_field_list[14];
            // Copying back ends at the last slot. After Deserialize, every field reflects the
            // stream or its reset value.
            cancel_tack = ((System.Int64)(field.int64_value));
        }
    }
    // 活动奖励Item
    public class ProtoActRewardItem : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two int32 slots: index in 0 and count in 1, both 0 after reset.
        /// </summary>
        public int index;

        public int count;

        public ProtoActRewardItem()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            index = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            count = ((System.Int32)(field.int32_value));
        }

        /// <summary>
        /// ProtoActRoleReward.reset disposes each item in its list. An item still referenced after
        /// that reset has already been handed back to the pool.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoActRewardItem>("ProtoActRewardItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = ((System.Int32)(index));
            m_field_list[1].int32_value = ((System.Int32)(count));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            index = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            count = ((System.Int32)(field.int32_value));
        }
    }
    // 角色奖励
    public class ProtoActRoleReward : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// The list object itself is never replaced; reset and Deserialize only change its
        /// contents. A reference to drawed_set taken earlier therefore stays the list this message
        /// uses.
        /// </summary>
        public List<ProtoActRewardItem> drawed_set = new List<ProtoActRewardItem>();

        public long role_id;

        public int carrer;

        public ProtoActRoleReward()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            // Tag 108 marks a slot holding a list of messages. The type name gives the element
            // class, just as tag 8 slots name a single nested class.
            field.field_type = 108;
            field.field_type_name = "ProtoActRewardItem";
            // Each element is disposed before the list is cleared, so items from the last
            // Deserialize go back to the pool. With two items, both are recycled and Count drops
            // to 0.
            if (null != drawed_set && drawed_set.Count > 0)
            {
                for (int i = 0; i < drawed_set.Count; i++)
                {
                    drawed_set[i].Dispose();
                }
                drawed_set.Clear();
            }
            // An empty slot, as after Deserialize nulled it, is bound to drawed_set. Otherwise the
            // list the slot already holds is emptied, so no stale elements reach the stream.
            if (null == field.object_value)
            {
                field.object_value = drawed_set;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            role_id = ((System.Int64)(field.int64_value));
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            carrer = ((System.Int32)(field.int32_value));
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoActRoleReward>("ProtoActRoleReward", this);
        }

        /// <summary>
        /// The slot is pointed at drawed_set before writing, so the elements written are whatever
        /// callers last put in that list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = drawed_set;
            m_field_list[1].int64_value = ((System.Int64)(role_id));
            m_field_list[2].int32_value = ((System.Int32)(carrer));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            // Worked case: the slot holds three decoded items. They are appended to drawed_set,
            // which reset emptied, the source list is cleared and the slot is left null. The next
            // reset binds the slot to drawed_set again.
            IList field_objects = field.object_value as IList;
            field.object_value = null;
            if (null != field_objects)
            {
                for (int i = 0; i < field_objects.Count; i++)
                {
                    // An element that is not a ProtoActRewardItem is added as null by the cast.
                    // The loop keeps the order the items have in the slot.
                    drawed_set.Add(field_objects[i] as ProtoActRewardItem);
                }
                // Clearing the source after the copy leaves drawed_set as the only holder of the
                // items. The Dispose loop in reset is then where they return to the pool.
                field_objects.Clear();
            }
            field = m_field_list[1];
            role_id = ((System.Int64)(field.int64_value));
            field = m_field_list[2];
            carrer = ((System.Int32)(field.int32_value));
        }
    }
    // 放一个string和一个int64共用的结构
    public class ProtoPairLongString : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Three slots: the int64 in 0, data_string in 1 and league in 2. Both strings are reset to
        /// "", so neither is null after reset.
        /// </summary>
        public long data_int64;

        public string data_string = "";
        
        public string league = "";

        public ProtoPairLongString()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            data_int64 = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            data_string = ((System.String)(field.string_value));
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = "";
            league = ((System.String)(field.string_value));
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoPairLongString>("ProtoPairLongString", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The long goes through int64_value and both strings through string_value, matching
            // the tags 2 and 7 that reset gave these slots.
            m_field_list[0].int64_value = ((System.Int64)(data_int64));
            m_field_list[1].string_value = data_string;
            m_field_list[2].string_value = league;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After reset, a stream that lacks league leaves it as "" rather than keeping an
            // earlier value.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            data_int64 = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            data_string = ((System.String)(field.string_value));
            field = m_field_list[2];
            league = ((System.String)(field.string_value));
        }
    }
    // 二元组结构
    public class ProtoPairLong : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Two int64 slots, obj_id in 0 and obj_value in 1. Both start at 0 after reset.
        /// </summary>
        public long obj_id;

        public long obj_value;

        public ProtoPairLong()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            obj_id = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            obj_value = ((System.Int64)(field.int64_value));
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoPairLong>("ProtoPairLong", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both values are written through int64_value, so the full long range is kept in each
            // slot.
            m_field_list[0].int64_value = ((System.Int64)(obj_id));
            m_field_list[1].int64_value = ((System.Int64)(obj_value));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            obj_id = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            obj_value = ((System.Int64)(field.int64_value));
        }
    }
    // 活动奖励信息
    public class ProtoActRewardNotify : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0 holds priority as an int32; slot 1 holds the act_index list.
        /// </summary>
        public int priority;

        /// <summary>
        /// A list of plain ints under tag 101. Unlike message lists, its elements are only cleared
        /// on reset, never disposed.
        /// </summary>
        public List<int> act_index = new List<int>();

        public ProtoActRewardNotify()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            priority = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            field.field_type = 101;
            // The field's list is cleared first. Then either the slot is bound to it or the slot's
            // own list is cleared, so both start empty.
            act_index.Clear();
            if (null == field.object_value)
            {
                field.object_value = act_index;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoActRewardNotify>("ProtoActRewardNotify", this);
        }

        /// <summary>
        /// The slot is pointed at the current act_index, so the values written are whatever the
        /// list holds when Serialize is called.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = ((System.Int32)(priority));
            m_field_list[1].object_value = act_index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            priority = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            // The decoded list replaces act_index outright instead of being copied. If the stream
            // carries 3 and 7, act_index becomes that two-item list. The slot is nulled so the
            // next reset binds it back to that same list.
            act_index = field.object_value as System.Collections.Generic.List<System.Int32>;
            field.object_value = null;
        }
    }
    // 周围玩家
    public class ProtoNearRole : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Five slots: role_id 0, role_name 1, level 2, location 3 as a nested ProtoCoord, and
        /// name_color 4.
        /// </summary>
        public long role_id;

        public string role_name = "";

        public int level;

        /// <summary>
        /// Built from the factory at construction, so the constructor's reset finds it non-null and
        /// only resets it.
        /// </summary>
        public ProtoCoord location = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;

        public int name_color;

        public ProtoNearRole()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            role_id = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            role_name = ((System.String)(field.string_value));
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            level = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            field.field_type = 8;
            field.field_type_name = "ProtoCoord";
            // A null location, as when Deserialize found no ProtoCoord in slot 3, is replaced with
            // a fresh pooled one. The slot is then pointed at it.
            if (null != location)
                location.reset();
            else
                location = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
            field.object_value = location;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            name_color = ((System.Int32)(field.int32_value));
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoNearRole>("ProtoNearRole", this);
        }

        /// <summary>
        /// location travels by reference in slot 3. Its own contents are written from whatever the
        /// ProtoCoord holds at this moment.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = ((System.Int64)(role_id));
            m_field_list[1].string_value = role_name;
            m_field_list[2].int32_value = ((System.Int32)(level));
            m_field_list[3].object_value = location;
            m_field_list[4].int32_value = ((System.Int32)(name_color));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            role_id = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            role_name = ((System.String)(field.string_value));
            field = m_field_list[2];
            level = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            // The ProtoCoord held before is returned to the pool and the one from slot 3 is taken
            // over. The slot is then cleared so the next reset rebinds it.
            if (null != location)
                location.Dispose();
            location = field.object_value as ProtoCoord;
            field.object_value = null;
            field = m_field_list[4];
            name_color = ((System.Int32)(field.int32_value));
        }
    }
    // 游历队伍信息
    public class ProtoTravelTeam : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Thirteen slots. teamer_id is declared before auto_start but sits in slot 11, after
        /// auto_start in 9 and start_fb in 10; is_apply is in slot 12.
        /// </summary>
        public long team_id;

        public string team_name = "";

        public long leader_id;

        public string leader_name = "";

        public int teamer_amount;

        public int team_force;

        public int scene_id;

        public int sceret_flag;

        public int limit_force;

        /// <summary>
        /// A list of long ids under tag 102. It is cleared on reset, and Deserialize replaces it
        /// with the decoded list.
        /// </summary>
        public List<long> teamer_id = new List<long>();

        public int auto_start;

        public int start_fb;

        public int is_apply;

        public ProtoTravelTeam()
        {
            m_field_size = 13;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            team_id = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            team_name = ((System.String)(field.string_value));
            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0;
            leader_id = ((System.Int64)(field.int64_value));
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            leader_name = ((System.String)(field.string_value));
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            teamer_amount = ((System.Int32)(field.int32_value));
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            team_force = ((System.Int32)(field.int32_value));
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            scene_id = ((System.Int32)(field.int32_value));
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            sceret_flag = ((System.Int32)(field.int32_value));
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            limit_force = ((System.Int32)(field.int32_value));
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            auto_start = ((System.Int32)(field.int32_value));
            field = m_field_list[10];
            field.field_type = 1;
            field.int32_value = 0;
            start_fb = ((System.Int32)(field.int32_value));
            field = m_field_list[11];
            // Tag 102 here pairs with a List<long>, while tag 101 elsewhere pairs with List<int>.
            // The element type in Deserialize's cast must match this tag's list.
            field.field_type = 102;
            teamer_id.Clear();
            if (null == field.object_value)
            {
                field.object_value = teamer_id;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[12];
            field.field_type = 1;
            field.int32_value = 0;
            is_apply = ((System.Int32)(field.int32_value));
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoTravelTeam>("ProtoTravelTeam", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = ((System.Int64)(team_id));
            m_field_list[1].string_value = team_name;
            m_field_list[2].int64_value = ((System.Int64)(leader_id));
            m_field_list[3].string_value = leader_name;
            m_field_list[4].int32_value = ((System.Int32)(teamer_amount));
            m_field_list[5].int32_value = ((System.Int32)(team_force));
            m_field_list[6].int32_value = ((System.Int32)(scene_id));
            m_field_list[7].int32_value = ((System.Int32)(sceret_flag));
            m_field_list[8].int32_value = ((System.Int32)(limit_force));
            m_field_list[9].int32_value = ((System.Int32)(auto_start));
            m_field_list[10].int32_value = ((System.Int32)(start_fb));
            // Writes the current teamer_id list by reference. The slot order, not the declaration
            // order, decides where it goes.
            m_field_list[11].object_value = teamer_id;
            m_field_list[12].int32_value = ((System.Int32)(is_apply));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            team_id = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            team_name = ((System.String)(field.string_value));
            field = m_field_list[2];
            leader_id = ((System.Int64)(field.int64_value));
            field = m_field_list[3];
            leader_name = ((System.String)(field.string_value));
            field = m_field_list[4];
            teamer_amount = ((System.Int32)(field.int32_value));
            field = m_field_list[5];
            team_force = ((System.Int32)(field.int32_value));
            field = m_field_list[6];
            scene_id = ((System.Int32)(field.int32_value));
            field = m_field_list[7];
            sceret_flag = ((System.Int32)(field.int32_value));
            field = m_field_list[8];
            limit_force = ((System.Int32)(field.int32_value));
            field = m_field_list[9];
            auto_start = ((System.Int32)(field.int32_value));
            field = m_field_list[10];
            start_fb = ((System.Int32)(field.int32_value));
            field = m_field_list[11];
            // The decoded list becomes teamer_id outright, and the slot is nulled so reset later
            // binds it back to this list.
            teamer_id = field.object_value as System.Collections.Generic.List<System.Int64>;
            field.object_value = null;
            field = m_field_list[12];
            is_apply = ((System.Int32)(field.int32_value));
        }
    }
    /// <summary>
    /// Six slots in declaration order: an int64 id in 0, a string in 1 and four int32 values in 2
    /// to 5.
    /// </summary>
    public class ProtoBrotherInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;

        public string role_name = "";

        public int role_career;

        public int role_level;

        public int emotion;
        
        public int online;

        public ProtoBrotherInfo()
        {
            m_field_size = 6;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            role_id = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            role_name = ((System.String)(field.string_value));
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            role_career = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            role_level = ((System.Int32)(field.int32_value));
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            emotion = ((System.Int32)(field.int32_value));
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            online = ((System.Int32)(field.int32_value));
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoBrotherInfo>("ProtoBrotherInfo", this);
        }

        /// <summary>
        /// Each value is copied into the slot index reset gave it, then serialize_stream writes all
        /// six.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = ((System.Int64)(role_id));
            m_field_list[1].string_value = role_name;
            m_field_list[2].int32_value = ((System.Int32)(role_career));
            m_field_list[3].int32_value = ((System.Int32)(role_level));
            m_field_list[4].int32_value = ((System.Int32)(emotion));
            m_field_list[5].int32_value = ((System.Int32)(online));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first, so a missing slot reads back as 0 or "" instead of an earlier value.
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            role_id = ((System.Int64)(field.int64_value));
            field = m_field_list[1];
            role_name = ((System.String)(field.string_value));
            field = m_field_list[2];
            role_career = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            role_level = ((System.Int32)(field.int32_value));
            field = m_field_list[4];
            emotion = ((System.Int32)(field.int32_value));
            field = m_field_list[5];
            online = ((System.Int32)(field.int32_value));
        }
    }
    /// <summary>
    /// Two int32 slots and, in slot 2, a List&lt;int&gt; handled as in ProtoActRewardNotify:
    /// cleared on reset, replaced by the decoded list on Deserialize.
    /// </summary>
    public class ProtoBrotherTask : ProtoMessage, IDisposable, IObjectInPool
    {
        public int task_id;

        public int finished_num;

        public List<int> finished_player = new List<int>();

        public ProtoBrotherTask()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            task_id = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            finished_num = ((System.Int32)(field.int32_value));
            field = m_field_list[2];
            field.field_type = 101;
            // The field's list is cleared first. Then the slot is either bound to it or has its
            // own list cleared, so neither carries old values.
            finished_player.Clear();
            if (null == field.object_value)
            {
                field.object_value = finished_player;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoBrotherTask>("ProtoBrotherTask", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = ((System.Int32)(task_id));
            m_field_list[1].int32_value = ((System.Int32)(finished_num));
            m_field_list[2].object_value = finished_player;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            task_id = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            finished_num = ((System.Int32)(field.int32_value));
            field = m_field_list[2];
            // The decoded list replaces finished_player, and the slot is nulled so the next reset
            // binds it to this list.
            finished_player = field.object_value as System.Collections.Generic.List<System.Int32>;
            field.object_value = null;
        }
    }
    /// <summary>
    /// Twelve slots: eight scalar values in 0 to 7, three message lists in 8, 9 and 10, and is_open
    /// in 11.
    /// </summary>
    public class ProtoMagicWeapon : ProtoMessage, IDisposable, IObjectInPool
    {
        public int mw_id;

        public int mw_grade;

        public int mw_exp;

        public string mw_name = "";

        public int cur_shape_id;

        public string cur_shape_name = "";

        public int is_wear;

        public int force;

        /// <summary>
        /// These three lists are never replaced. reset disposes and clears their elements, and
        /// Deserialize appends decoded elements into them.
        /// </summary>
        public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();

        public List<ProtoServnatIllusion> illusion_list = new List<ProtoServnatIllusion>();
        
        public List<ProtoPairObj> use_soul = new List<ProtoPairObj>();

        public int is_open;

        public ProtoMagicWeapon()
        {
            m_field_size = 12;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            mw_id = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            mw_grade = ((System.Int32)(field.int32_value));
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            mw_exp = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            mw_name = ((System.String)(field.string_value));
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            cur_shape_id = ((System.Int32)(field.int32_value));
            field = m_field_list[5];
            field.field_type = 7;
            field.string_value = "";
            cur_shape_name = ((System.String)(field.string_value));
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            is_wear = ((System.Int32)(field.int32_value));
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            force = ((System.Int32)(field.int32_value));
            field = m_field_list[8];
            // Each list slot names its element class alongside tag 108. The names here are
            // ProtoServantSkill, ProtoServnatIllusion and ProtoPairObj, in slots 8, 9 and 10.
            field.field_type = 108;
            field.field_type_name = "ProtoServantSkill";
            // Every skill from the last Deserialize is disposed back to the pool before the list
            // is cleared. The same pattern follows for illusion_list and use_soul.
            if (null != skill_list && skill_list.Count > 0)
            {
                for (int i = 0; i < skill_list.Count; i++)
                {
                    skill_list[i].Dispose();
                }
                skill_list.Clear();
            }
            // An empty slot is bound to skill_list; otherwise the list the slot still holds is
            // emptied. This keeps the slot from carrying elements between messages.
            if (null == field.object_value)
            {
                field.object_value = skill_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[9];
            field.field_type = 108;
            field.field_type_name = "ProtoServnatIllusion";
            if (null != illusion_list && illusion_list.Count > 0)
            {
                for (int i = 0; i < illusion_list.Count; i++)
                {
                    illusion_list[i].Dispose();
                }
                illusion_list.Clear();
            }
            if (null == field.object_value)
            {
                field.object_value = illusion_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[10];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            if (null != use_soul && use_soul.Count > 0)
            {
                for (int i = 0; i < use_soul.Count; i++)
                {
                    use_soul[i].Dispose();
                }
                use_soul.Clear();
            }
            if (null == field.object_value)
            {
                field.object_value = use_soul;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[11];
            field.field_type = 1;
            field.int32_value = 0;
            is_open = ((System.Int32)(field.int32_value));
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoMagicWeapon>("ProtoMagicWeapon", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = ((System.Int32)(mw_id));
            m_field_list[1].int32_value = ((System.Int32)(mw_grade));
            m_field_list[2].int32_value = ((System.Int32)(mw_exp));
            m_field_list[3].string_value = mw_name;
            m_field_list[4].int32_value = ((System.Int32)(cur_shape_id));
            m_field_list[5].string_value = cur_shape_name;
            m_field_list[6].int32_value = ((System.Int32)(is_wear));
            m_field_list[7].int32_value = ((System.Int32)(force));
            // The three lists are handed to their slots by reference, so the elements written are
            // those in the lists at this call.
            m_field_list[8].object_value = skill_list;
            m_field_list[9].object_value = illusion_list;
            m_field_list[10].object_value = use_soul;
            m_field_list[11].int32_value = ((System.Int32)(is_open));
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field;
            field = m_field_list[0];
            mw_id = ((System.Int32)(field.int32_value));
            field = m_field_list[1];
            mw_grade = ((System.Int32)(field.int32_value));
            field = m_field_list[2];
            mw_exp = ((System.Int32)(field.int32_value));
            field = m_field_list[3];
            mw_name = ((System.String)(field.string_value));
            field = m_field_list[4];
            cur_shape_id = ((System.Int32)(field.int32_value));
            field = m_field_list[5];
            cur_shape_name = ((System.String)(field.string_value));
            field = m_field_list[6];
            is_wear = ((System.Int32)(field.int32_value));
            field = m_field_list[7];
            force = ((System.Int32)(field.int32_value));
            field = m_field_list[8];
            // One variable serves all three list slots. For each, the decoded elements are
            // appended to the message's own list, the source list is cleared and the slot nulled.
            var field_objects = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (null != field_objects)
            {
                for (int i = 0; i < field_objects.Count; i++)
                {
                    // A decoded element of another class becomes null through the cast. Elements
                    // keep their order from the slot.
                    skill_list.Add(field_objects[i] as ProtoServantSkill);
                }
                field_objects.Clear();
            }
            field = m_field_list[9];
            field_objects = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (null != field_objects)
            {
                for (int i = 0; i < field_objects.Count; i++)
                {
                    illusion_list.Add(field_objects[i] as ProtoServnatIllusion);
                }
                // After the copy the source list is emptied, so illusion_list is the only holder
                // of these elements and reset's Dispose loop recycles them.
                field_objects.Clear();
            }
            field = m_field_list[10];
            field_objects = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (null != field_objects)
            {
                for (int i = 0; i < field_objects.Count; i++)
                {
                    use_soul.Add(field_objects[i] as ProtoPairObj);
                }
                // use_soul is filled last among the lists. With two decoded pairs, it ends with
                // two items and slot 10 is left null.
                field_objects.Clear();
            }
            field = m_field_list[11];
            // is_open, in slot 11, is the last value copied, matching the highest index
            // m_field_size allows.
            is_open = ((System.Int32)(field.int32_value));
        }
    }
}
