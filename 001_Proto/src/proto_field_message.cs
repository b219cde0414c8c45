/*
 * Defines pooled message classes that each mirror a fixed set of public members into the indexed
 * ProtoField slots inherited from ProtoMessage, so the shared serialize_stream and
 * unserialize_stream routines can write and read them. Each constructor sets the slot count, calls
 * init_fields, then calls reset, which gives every slot a type code and a zero, empty-string or
 * empty-list default. Serialize copies the public members into the slots before writing.
 * Deserialize resets, reads, and then moves values and nested objects back out of the slots,
 * nulling object slots so the members take them over. Dispose hands the instance to ProtoFactory's
 * pool under its class-name string, and nested messages and list elements also come from that
 * factory and go back to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Four slots: two string lists in slots 0 and 1 and two int32 values in slots 2 and 3. reset,
    /// Serialize and Deserialize all reach the slots by index, so a slot's position has to be the
    /// same in all three.
    /// </summary>
    public class Proto50100661 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Deserialize replaces this reference with whatever list object the slot holds after
        /// reading, so a reference taken before a Deserialize call may no longer be the one the
        /// message uses.
        /// </summary>
        public List<string> league_list = new List<string>();
        public List<string> last_list = new List<string>();
        public int state;
        public int wday;
        public Proto50100661()
        {
            // Set before init_fields. reset then reads slots 0 to 3, so this count and the highest
            // index used below have to agree.
            m_field_size = 4;
            init_fields();
            // Running reset here means a new instance starts with every slot typed and zeroed, the
            // same state reset restores on later calls.
            reset();
        }

        public void reset()
        {
            // Slot 0 gets the type code this file uses for string lists. The member list is
            // emptied first so a reset instance carries no entries from an earlier use.
            ProtoField field = m_field_list[0];
            field.field_type = 107;
            league_list.Clear();
            // On the first reset, or after Deserialize has nulled the slot, the slot is pointed at
            // the member list itself. Otherwise the list the slot still holds is emptied in place
            // rather than replaced.
            if (field.object_value == null)
            {
                field.object_value = league_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 107;
            last_list.Clear();
            if (field.object_value == null)
            {
                field.object_value = last_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            // Int slots are zeroed on both sides, slot and member, so a Serialize call with no
            // assignments writes 0 for each.
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            state = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            wday = 0;
        }

        /// <summary>
        /// Hands this object to the factory pool keyed by its class-name string. Members and slots
        /// are left as they are, and no nested object is disposed here.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100661", this);
        }

        /// <summary>
        /// Members are copied into the slots just before writing, so the values the public fields
        /// hold at this moment are what get written. Example: a league_list of two names and a
        /// state of 3 leave slot 0 referencing that same list and slot 2 holding 3 when
        /// serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = league_list;
            m_field_list[1].object_value = last_list;
            m_field_list[2].int32_value = state;
            m_field_list[3].int32_value = wday;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset runs first so that any slot the stream leaves untouched reads back as its default,
        /// not as a value left over from an earlier use of this pooled object.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The member takes over the list object found in the slot, and a value that is not a
            // List<string> becomes null through the as cast. The slot is then nulled, so the next
            // reset links this member list back into the slot instead of clearing a list that the
            // slot alone still holds.
            league_list = (field.object_value as List<string>);
            field.object_value = null;
            field = m_field_list[1];
            last_list = (field.object_value as List<string>);
            field.object_value = null;
            field = m_field_list[2];
            state = field.int32_value;
            field = m_field_list[3];
            wday = field.int32_value;
        }
    }
    /// <summary>
    /// One slot holding a single int32 member, with no lists or nested objects to manage. It
    /// follows the same construct, reset, Serialize, Deserialize and Dispose cycle as the larger
    /// classes.
    /// </summary>
    public class Proto10101419 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public Proto10101419()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
        }

        public void Dispose()
        {
            // The pool key is the exact class-name string, so each class here is recycled under
            // its own key.
            ProtoFactory.Instance().recycle_instance("Proto10101419", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
        }
    }
    /// <summary>
    /// Same single-int32 layout as Proto10101419, recycled under its own class-name key.
    /// </summary>
    public class Proto50101419 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public Proto50101419()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50101419", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
        }
    }
    /// <summary>
    /// Two slots: an int64 in slot 0 and a string in slot 1. reset sets the string to empty, never
    /// null, on both the slot and the member.
    /// </summary>
    public class Proto80101412 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long request_id;
        public string request_name = "";
        public Proto80101412()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // This file sets the type code 2 alongside int64_value and the code 7 alongside
            // string_value. A change to either code has to go with a change to the value property
            // used for that slot.
            field.field_type = 2;
            field.int64_value = 0;
            request_id = 0;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            request_name = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80101412", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = request_id;
            // A caller who assigns null to request_name gets null copied into the slot. Only
            // construction and reset guarantee an empty string.
            m_field_list[1].string_value = request_name;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // The same rule holds as in the other classes: reset first, then read, then copy the
            // slots out in index order.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            request_id = field.int64_value;
            field = m_field_list[1];
            request_name = field.string_value;
        }
    }
    /// <summary>
    /// Single int32 slot named type, with the same handling as Proto10101419 but its own pool key.
    /// </summary>
    public class Proto80101413 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public Proto80101413()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80101413", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
        }
    }
    /// <summary>
    /// Three slots in the order int64, string, int32. reset, Serialize and Deserialize each walk
    /// them by those same indexes.
    /// </summary>
    public class Proto80101414 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        public string role_name = "";
        public int sex;
        public Proto80101414()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            role_id = 0;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            role_name = "";
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            sex = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80101414", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            m_field_list[1].string_value = role_name;
            m_field_list[2].int32_value = sex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After reading, role_id, role_name and sex are copied from slots 0, 1 and 2. Any slot
            // the stream did not fill still holds the 0 or empty string that reset put there.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_id = field.int64_value;
            field = m_field_list[1];
            role_name = field.string_value;
            field = m_field_list[2];
            sex = field.int32_value;
        }
    }
    /// <summary>
    /// Single int32 slot with the same pattern as Proto10101419.
    /// </summary>
    public class Proto10100663 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public Proto10100663()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100663", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
        }
    }
    /// <summary>
    /// A list of pooled ProtoLWarItem messages in slot 0, then two int32 values. The elements are
    /// messages with their own pool lifetime, so reset disposes them, and Deserialize moves them
    /// into the existing member list instead of swapping the list reference as the string and long
    /// lists do.
    /// </summary>
    public class Proto50100663 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoLWarItem> league_list = new List<ProtoLWarItem>();
        public int type;
        public int stage;
        public Proto50100663()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Next to the list type code, the slot records the element class name as a string, in
            // the same form this file passes to the factory elsewhere.
            field.field_type = 108;
            field.field_type_name = "ProtoLWarItem";
            // Each element is disposed before the clear so that it returns to the factory pool.
            // Three items give three Dispose calls and then one Clear, and an empty list skips
            // both.
            if(league_list != null)
            {
                if (league_list.Count > 0)
                {
                    for (int i = 0; i < league_list.Count; i++)
                    {
                        league_list[i].Dispose();
                    }
                    league_list.Clear();
                }
            }
            // The slot is linked to the member list when it is empty. If it still holds some other
            // list, that list is cleared in place, but its elements are not disposed here.
            if (field.object_value == null)
            {
                field.object_value = league_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            stage = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100663", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The member list itself, not a copy, goes into the slot for writing.
            m_field_list[0].object_value = league_list;
            m_field_list[1].int32_value = type;
            m_field_list[2].int32_value = stage;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            // The slot's list is detached by nulling the slot, its elements are appended to
            // league_list, and the detached list is then cleared. With two items read, league_list
            // ends with those two objects and the detached list is empty. An element of another
            // type is appended as null by the as cast.
            field_list = (field.object_value as IList);
            field.object_value = null;
            // A null slot value, or one that is not an IList, skips the copy and leaves
            // league_list as empty as reset made it.
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    league_list.Add(field_list[i] as ProtoLWarItem);
                }
                // Clearing the detached list leaves league_list as the only list here that still
                // references the read elements.
                field_list.Clear();
            }
            field = m_field_list[1];
            type = field.int32_value;
            field = m_field_list[2];
            stage = field.int32_value;
        }
    }
    /// <summary>
    /// Eight slots: a string, one nested ProtoRoleInfo message, then six int32 values. The nested
    /// object comes from the factory, and reset re-creates it whenever it is null.
    /// </summary>
    public class Proto50100662 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string league_name = "";
        /// <summary>
        /// Field initializers run before the constructor body, so leader already exists when the
        /// constructor's reset call checks it. That first reset therefore takes the reset-in-place
        /// branch.
        /// </summary>
        public ProtoRoleInfo leader = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
        public int times;
        public int win;
        public int right;
        public int salary;
        public int worship;
        public int kill_con;
        public Proto50100662()
        {
            m_field_size = 8;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            league_name = "";
            field = m_field_list[1];
            // The type code used for single nested messages is paired with the element class name,
            // just as the list slots are.
            field.field_type = 8;
            field.field_type_name = "ProtoRoleInfo";
            // An existing leader is reset in place and reused. A null one, which the as cast in
            // Deserialize can leave behind, is replaced with a new factory instance. Either way
            // the slot ends up referencing the member.
            if (leader != null)
            {
                leader.reset();
            }
            else
            {
                leader = (ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo);
            }
            field.object_value = leader;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            times = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            win = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            right = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            salary = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            worship = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            kill_con = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100662", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = league_name;
            // The nested object is placed in the slot by reference, so its current contents are
            // what serialize_stream writes.
            m_field_list[1].object_value = leader;
            m_field_list[2].int32_value = times;
            m_field_list[3].int32_value = win;
            m_field_list[4].int32_value = right;
            m_field_list[5].int32_value = salary;
            m_field_list[6].int32_value = worship;
            m_field_list[7].int32_value = kill_con;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            league_name = field.string_value;
            field = m_field_list[1];
            // The current leader is disposed back to the pool first. The member is then set to
            // whatever object the slot holds after reading, or to null if that is not a
            // ProtoRoleInfo. The slot is nulled so that only the member keeps that object.
            if (leader != null)
            {
                leader.Dispose();
            }
            leader = (field.object_value as ProtoRoleInfo);
            field.object_value = null;
            // The six int32 values are copied out in slot order 2 to 7, the same indexes reset and
            // Serialize use.
            field = m_field_list[2];
            times = field.int32_value;
            field = m_field_list[3];
            win = field.int32_value;
            field = m_field_list[4];
            right = field.int32_value;
            field = m_field_list[5];
            salary = field.int32_value;
            field = m_field_list[6];
            worship = field.int32_value;
            field = m_field_list[7];
            kill_con = field.int32_value;
        }
    }
    /// <summary>
    /// Single int32 slot named reply, with the same pattern as Proto10101419.
    /// </summary>
    public class Proto80101415 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int reply;
        public Proto80101415()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            reply = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80101415", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = reply;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            reply = field.int32_value;
        }
    }
    /// <summary>
    /// Same int64-plus-string layout as Proto80101412 under different member names and its own pool
    /// key.
    /// </summary>
    public class Proto80101416 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long req_id;
        public string req_name = "";
        public Proto80101416()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            req_id = 0;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            req_name = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80101416", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = req_id;
            m_field_list[1].string_value = req_name;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            req_id = field.int64_value;
            field = m_field_list[1];
            req_name = field.string_value;
        }
    }
    /// <summary>
    /// Single int32 slot named essence, with the same pattern as Proto10101419.
    /// </summary>
    public class Proto80400932 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int essence;
        public Proto80400932()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            essence = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400932", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = essence;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            essence = field.int32_value;
        }
    }
    /// <summary>
    /// Single int64 slot. reset pairs type code 2 with int64_value here, as in the other int64
    /// slots.
    /// </summary>
    public class Proto10401401 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long wedding_id;
        public Proto10401401()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            wedding_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10401401", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = wedding_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            wedding_id = field.int64_value;
        }
    }
    /// <summary>
    /// Two int32 slots, read and written by indexes 0 and 1 only.
    /// </summary>
    public class Proto80401401 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int wait_time;
        public int wed_left_time;
        public Proto80401401()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            wait_time = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            wed_left_time = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80401401", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = wait_time;
            m_field_list[1].int32_value = wed_left_time;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            wait_time = field.int32_value;
            field = m_field_list[1];
            wed_left_time = field.int32_value;
        }
    }
    /// <summary>
    /// Three int32 slots followed by two nested ProtoWeddingRole slots. Each nested slot is handled
    /// on its own with the same reset-or-create and dispose-then-take steps used for leader in
    /// Proto50100662.
    /// </summary>
    public class Proto80401402 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int left_tick;
        public int wedding_type;
        /// <summary>
        /// Both nested members are created by field initializers before the constructor body runs,
        /// so the constructor's reset finds them non-null and resets them in place.
        /// </summary>
        public ProtoWeddingRole wedding_role_1 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
        public ProtoWeddingRole wedding_role_2 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
        public Proto80401402()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            left_tick = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            wedding_type = 0;
            // Slots 3 and 4 carry the same type code and class name, and each is linked to its own
            // member object.
            field = m_field_list[3];
            field.field_type = 8;
            field.field_type_name = "ProtoWeddingRole";
            if (wedding_role_1 != null)
            {
                wedding_role_1.reset();
            }
            else
            {
                wedding_role_1 = (ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole);
            }
            field.object_value = wedding_role_1;
            field = m_field_list[4];
            field.field_type = 8;
            field.field_type_name = "ProtoWeddingRole";
            if (wedding_role_2 != null)
            {
                wedding_role_2.reset();
            }
            else
            {
                wedding_role_2 = (ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole);
            }
            field.object_value = wedding_role_2;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80401402", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = left_tick;
            m_field_list[2].int32_value = wedding_type;
            // Both nested objects go into their slots by reference just before writing.
            m_field_list[3].object_value = wedding_role_1;
            m_field_list[4].object_value = wedding_role_2;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
            field = m_field_list[1];
            left_tick = field.int32_value;
            field = m_field_list[2];
            wedding_type = field.int32_value;
            field = m_field_list[3];
            // The first nested member is disposed and then replaced by the object read into slot
            // 3, and that slot is nulled. The same steps repeat for slot 4, so neither slot keeps
            // a reference afterward.
            if (wedding_role_1 != null)
            {
                wedding_role_1.Dispose();
            }
            wedding_role_1 = (field.object_value as ProtoWeddingRole);
            field.object_value = null;
            field = m_field_list[4];
            if (wedding_role_2 != null)
            {
                wedding_role_2.Dispose();
            }
            wedding_role_2 = (field.object_value as ProtoWeddingRole);
            field.object_value = null;
        }
    }
    /// <summary>
    /// Two lists of pooled messages, ProtoLeagueMember in slot 0 and ProtoPairObj in slot 1,
    /// followed by an int32 flag. Each list is reset and read with the same dispose, link and copy
    /// steps.
    /// </summary>
    public class Proto50100667 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoLeagueMember> member_list = new List<ProtoLeagueMember>();
        public List<ProtoPairObj> left_goods = new List<ProtoPairObj>();
        public int dis_flag;
        public Proto50100667()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoLeagueMember";
            // The member list's elements are disposed before clearing, so a reused instance
            // returns its old members to the pool instead of dropping them.
            if(member_list != null)
            {
                if (member_list.Count > 0)
                {
                    for (int i = 0; i < member_list.Count; i++)
                    {
                        member_list[i].Dispose();
                    }
                    member_list.Clear();
                }
            }
            if (field.object_value == null)
            {
                field.object_value = member_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            // Same handling for the second list. Its own class name is recorded in slot 1 so its
            // elements stay distinct from slot 0's.
            if(left_goods != null)
            {
                if (left_goods.Count > 0)
                {
                    for (int i = 0; i < left_goods.Count; i++)
                    {
                        left_goods[i].Dispose();
                    }
                    left_goods.Clear();
                }
            }
            if (field.object_value == null)
            {
                field.object_value = left_goods;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            dis_flag = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100667", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both member lists go into their slots by reference for writing.
            m_field_list[0].object_value = member_list;
            m_field_list[1].object_value = left_goods;
            m_field_list[2].int32_value = dis_flag;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            // Elements of the slot-0 list are appended to member_list and the detached list is
            // cleared. Reading three members ends with member_list holding those three and slot 0
            // null.
            field_list = (field.object_value as IList);
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    member_list.Add(field_list[i] as ProtoLeagueMember);
                }
                field_list.Clear();
            }
            // The field_list local is reused for slot 1. It is reassigned before use, so nothing
            // from slot 0 carries over.
            field = m_field_list[1];
            field_list = (field.object_value as IList);
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    left_goods.Add(field_list[i] as ProtoPairObj);
                }
                field_list.Clear();
            }
            field = m_field_list[2];
            dis_flag = field.int32_value;
        }
    }
    /// <summary>
    /// One slot holding a list of int64 values under the type code this file uses for long lists.
    /// As with the string lists, Deserialize takes over the slot's list object instead of copying
    /// its elements.
    /// </summary>
    public class Proto10100668 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<long> dis_list = new List<long>();
        public Proto10100668()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 102;
            // The member list is cleared before the slot is linked to it or has its own list
            // cleared, so both start out empty.
            dis_list.Clear();
            if (field.object_value == null)
            {
                field.object_value = dis_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100668", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = dis_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The member is replaced by the slot's list, or by null if the slot holds no
            // List<long>. The slot is then nulled so the next reset links the member back in.
            dis_list = (field.object_value as List<long>);
            field.object_value = null;
        }
    }
    /// <summary>
    /// Same layout as Proto50100667 with a fourth slot for the string kill_name. The first three
    /// slots keep the same indexes, type codes and element class names.
    /// </summary>
    public class Proto50100669 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoLeagueMember> member_list = new List<ProtoLeagueMember>();
        public List<ProtoPairObj> left_goods = new List<ProtoPairObj>();
        public int dis_flag;
        public string kill_name = "";
        public Proto50100669()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoLeagueMember";
            if (member_list != null)
            {
                if (member_list.Count > 0)
                {
                    for (int i = 0; i < member_list.Count; i++)
                    {
                        member_list[i].Dispose();
                    }
                    member_list.Clear();
                }
            }
            if (field.object_value == null)
            {
                field.object_value = member_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            if (left_goods != null)
            {
                if (left_goods.Count > 0)
                {
                    for (int i = 0; i < left_goods.Count; i++)
                    {
                        left_goods[i].Dispose();
                    }
                    left_goods.Clear();
                }
            }
            if (field.object_value == null)
            {
                field.object_value = left_goods;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            dis_flag = 0;
            // The appended string slot defaults to empty on both the slot and the member.
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            kill_name = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100669", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = member_list;
            m_field_list[1].object_value = left_goods;
            m_field_list[2].int32_value = dis_flag;
            m_field_list[3].string_value = kill_name;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            // Slot 0's members and slot 1's pairs are moved out in turn, each detached list being
            // cleared after its elements are appended.
            field_list = (field.object_value as IList);
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    member_list.Add(field_list[i] as ProtoLeagueMember);
                }
                field_list.Clear();
            }
            field = m_field_list[1];
            field_list = (field.object_value as IList);
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    left_goods.Add(field_list[i] as ProtoPairObj);
                }
                field_list.Clear();
            }
            field = m_field_list[2];
            dis_flag = field.int32_value;
            // kill_name is read last, from slot 3, after both lists have been moved out.
            field = m_field_list[3];
            kill_name = field.string_value;
        }
    }
    /// <summary>
    /// Same single long-list layout as Proto10100668, recycled under its own key.
    /// </summary>
    public class Proto10100670 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<long> dis_list = new List<long>();
        public Proto10100670()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 102;
            dis_list.Clear();
            if (field.object_value == null)
            {
                field.object_value = dis_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100670", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = dis_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // As in Proto10100668, the member takes over the slot's list object, and the slot is
            // nulled afterward.
            dis_list = (field.object_value as List<long>);
            field.object_value = null;
        }
    }
    /// <summary>
    /// A single slot holding a list of pooled ProtoWeddingGather messages. Elements are disposed on
    /// reset and moved into the existing member list on Deserialize.
    /// </summary>
    public class Proto80401404 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoWeddingGather> wedding_foods = new List<ProtoWeddingGather>();
        public Proto80401404()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoWeddingGather";
            // Each gathered item is disposed before the clear. An empty list skips the loop, and
            // the slot link below still runs.
            if(wedding_foods != null)
            {
                if (wedding_foods.Count > 0)
                {
                    for (int i = 0; i < wedding_foods.Count; i++)
                    {
                        wedding_foods[i].Dispose();
                    }
                    wedding_foods.Clear();
                }
            }
            if (field.object_value == null)
            {
                field.object_value = wedding_foods;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80401404", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = wedding_foods;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList field_list = null;
            field = m_field_list[0];
            // The detached slot list's elements are appended to wedding_foods and the detached
            // list is cleared. A slot that holds no IList leaves wedding_foods empty.
            field_list = (field.object_value as IList);
            field.object_value = null;
            if (field_list != null)
            {
                for (int i = 0; i < field_list.Count; i++)
                {
                    wedding_foods.Add(field_list[i] as ProtoWeddingGather);
                }
                field_list.Clear();
            }
        }
    }
    /// <summary>
    /// A single nested ProtoFriendInfo slot. It uses the reset-or-create step on reset and the
    /// dispose-then-take step on Deserialize.
    /// </summary>
    public class Proto80100114 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created by the factory before the constructor body runs, so the first reset resets it in
        /// place.
        /// </summary>
        public ProtoFriendInfo friend_info = ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;
        public Proto80100114()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoFriendInfo";
            // A non-null friend_info is reused after reset. A null one is replaced with a new
            // factory instance, and the slot is then linked to it.
            if (friend_info != null)
            {
                friend_info.reset();
            }
            else
            {
                friend_info = (ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo);
            }
            field.object_value = friend_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80100114", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = friend_info;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The old friend_info is returned to the pool, and the member is set to the object
            // read into the slot, or to null if that is not a ProtoFriendInfo. The slot is then
            // nulled.
            if (friend_info != null)
            {
                friend_info.Dispose();
            }
            friend_info = (field.object_value as ProtoFriendInfo);
            field.object_value = null;
        }
    }
    /// <summary>
    /// Two slots, an int64 and a string, with the same layout as Proto80101412.
    /// </summary>
    public class Proto80400119 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long ai_id;
        public string reward_belong = "";
        public Proto80400119()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            ai_id = 0;
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            reward_belong = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400119", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = ai_id;
            m_field_list[1].string_value = reward_belong;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            ai_id = field.int64_value;
            field = m_field_list[1];
            // reward_belong takes the slot's string as read. It is empty only if the stream left
            // the slot at its reset value.
            reward_belong = field.string_value;
        }
    }
    /// <summary>
    /// Single int32 slot named id, with the same pattern as Proto10101419.
    /// </summary>
    public class Proto80200008 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int id;
        public Proto80200008()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80200008", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            id = field.int32_value;
        }
    }
}
