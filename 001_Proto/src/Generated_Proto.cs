/*
 * Defines message classes that copy their public fields to and from the inherited m_field_list
 * slots, so the shared ProtoMessage routines can encode and decode them. Construction sets
 * m_field_size, calls init_fields and then reset, which tags every slot with its type and zeroes
 * it together with its field. Serialize copies the fields into the slots before serialize_stream.
 * Deserialize resets, calls unserialize_stream and copies the slots back, taking lists and nested
 * messages out of their slots and nulling those slots. Dispose passes the instance and its class
 * name to ProtoFactory.recycle_instance, and nested or listed messages are disposed when they are
 * replaced or cleared.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Proto;
namespace Proto {
    /// <summary>
    /// Three Int32 values sit in fixed slots: index in 0, type in 1 and amount in 2. reset,
    /// Serialize and Deserialize all use these slot numbers, so adding a field means changing all
    /// three methods and the size set in the constructor.
    /// </summary>
    public class Proto10100262:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 index;
        public Int32 type;
        public Int32 amount;
        /// <summary>
        /// Puts the message back in its zero state. Each slot is tagged PTYPE_INT32 and set to 0,
        /// and so is the matching public field, so no value from an earlier assignment or decode is
        /// left in either place.
        /// </summary>
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            index = 0;
            view_1 = m_field_list[1];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            type = 0;
            view_1 = m_field_list[2];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            amount = 0;
        }
        /// <summary>
        /// Hands this instance to ProtoFactory.recycle_instance, naming its own type twice: as the
        /// generic argument and as the name string. Every class below follows the same pattern with
        /// its own name.
        /// </summary>
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10100262>("Proto10100262",this);
        }
        /// <summary>
        /// m_field_size is set to the slot count first, then init_fields runs, then reset. reset
        /// dereferences slots 0 to 2, so it has to come last.
        /// </summary>
        public Proto10100262(){
            m_field_size = 3;
            init_fields();
            reset();
        }
        /// <summary>
        /// Slots are refreshed from the public fields on every call, just before encoding. Between
        /// calls the slots can be stale, and the public fields are what callers should read and
        /// write.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = type;
            m_field_list[2].int32_value = amount;
            serialize_stream(stream);
        }
        /// <summary>
        /// reset runs before unserialize_stream, so any slot the stream leaves unchanged reads back
        /// as 0 instead of an older value. Each slot is then copied into its public field by index.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            index = view_2.int32_value;
            view_2 = m_field_list[1];
            type = view_2.int32_value;
            view_2 = m_field_list[2];
            amount = view_2.int32_value;
        }
    }
    /// <summary>
    /// Holds a single Int32, index, in slot 0. It uses the same reset, copy-in and copy-out pattern
    /// as the three-field message above.
    /// </summary>
    public class Proto50100262:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 index;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            index = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50100262>("Proto50100262",this);
        }
        /// <summary>
        /// The slot count is 1, so reset touches only m_field_list[0].
        /// </summary>
        public Proto50100262(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            index = view_2.int32_value;
        }
    }
    /// <summary>
    /// Pairs an Int32 index in slot 0 with an Int64 player_id in slot 1. The 64-bit field is tagged
    /// PTYPE_INT64 and uses the slot's int64_value member, so the tag and the value member must be
    /// changed together.
    /// </summary>
    public class Proto10100263:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 index;
        public Int64 player_id;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            index = 0;
            view_1 = m_field_list[1];
            // The tag and the value member stay in step here: PTYPE_INT64 goes with int64_value
            // and the 0L literal, not with int32_value.
            view_1.field_type = ProtoType.PTYPE_INT64;
            view_1.int64_value = 0L;
            player_id = 0L;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10100263>("Proto10100263",this);
        }
        public Proto10100263(){
            m_field_size = 2;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = index;
            // player_id goes through int64_value, so values outside the Int32 range reach the
            // encoder intact; for example, 4294967296 passes through unchanged.
            m_field_list[1].int64_value = player_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            index = view_2.int32_value;
            view_2 = m_field_list[1];
            // The 64-bit id is read back from int64_value, the same member Serialize wrote to.
            player_id = view_2.int64_value;
        }
    }
    /// <summary>
    /// A single Int32 index in slot 0, handled exactly like the other one-field messages.
    /// </summary>
    public class Proto50100263:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 index;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            index = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50100263>("Proto50100263",this);
        }
        public Proto50100263(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            index = view_2.int32_value;
        }
    }
    /// <summary>
    /// index and page are two Int32 values in slots 0 and 1, written and read in that order.
    /// </summary>
    public class Proto10100264:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 index;
        public Int32 page;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            index = 0;
            view_1 = m_field_list[1];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            page = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10100264>("Proto10100264",this);
        }
        public Proto10100264(){
            m_field_size = 2;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = page;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            index = view_2.int32_value;
            view_2 = m_field_list[1];
            page = view_2.int32_value;
        }
    }
    /// <summary>
    /// A page reply that holds a ProtoRoleInfo list in slot 0, ahead of cur_page and total_page in
    /// slots 1 and 2. The slot order differs from the order the fields are declared in; the slot
    /// numbers are what the methods use.
    /// </summary>
    public class Proto50100264:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 cur_page;
        public Int32 total_page;
        /// <summary>
        /// This list object is created once and kept. reset and Deserialize empty it and refill it
        /// rather than replace it, so a reference to role_info taken earlier still sees the current
        /// contents.
        /// </summary>
        public List<ProtoRoleInfo> role_info = new List<ProtoRoleInfo>();
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_REPEATED_MESSAGE;
            view_1.field_type_name = "ProtoRoleInfo";
            // Each ProtoRoleInfo still in the list is passed to Dispose before the list is
            // cleared, so entries are released rather than just dropped. The null and Count checks
            // make a missing or empty list a no-op.
            if (role_info != null && role_info.Count > 0) {
                for(int i=0; i < role_info.Count; i++) {
                    (role_info[i] as ProtoRoleInfo).Dispose();
                }
                role_info.Clear();
            }
            // A null slot means it was never linked or was detached by Deserialize, so it is
            // pointed at role_info. Otherwise the slot's list is emptied in place, and that list
            // may be role_info itself.
            if(view_1.object_value == null) {
                view_1.object_value = role_info;
            }else {
                (view_1.object_value as IList).Clear();
            }
            view_1 = m_field_list[1];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            cur_page = 0;
            view_1 = m_field_list[2];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            total_page = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50100264>("Proto50100264",this);
        }
        public Proto50100264(){
            m_field_size = 3;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            // Slot 0 is pointed at role_info again on every call, because Deserialize leaves that
            // slot null.
            m_field_list[0].object_value = role_info;
            m_field_list[1].int32_value = cur_page;
            m_field_list[2].int32_value = total_page;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            IList view_3 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            // The decoded list is taken out of slot 0 and the slot is nulled, so the next reset
            // links the slot to role_info rather than to this temporary list.
            view_3 = view_2.object_value as IList;
            view_2.object_value = null;
            // Entries move by reference into role_info, each cast with as, so an entry of another
            // type is stored as null. The source list is then cleared so that only role_info holds
            // the entries. With 3 decoded roles, role_info ends with 3 entries and the detached
            // list with 0.
            if(view_3 != null) {
                for(int i=0; i<view_3.Count; i++) {
                    role_info.Add(view_3[i] as ProtoRoleInfo);
                }
                view_3.Clear();
            }
            view_2 = m_field_list[1];
            cur_page = view_2.int32_value;
            view_2 = m_field_list[2];
            total_page = view_2.int32_value;
        }
    }
    /// <summary>
    /// A skill message with eight slots: skill_id 0, target_list 1, skill_step 2, target_id 3,
    /// angle 4, play_coord 5, skill_coord 6 and damage_percent 7. This mapping, not the declaration
    /// order, is what reset, Serialize and Deserialize all rely on.
    /// </summary>
    public class Proto10400202:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 skill_id;
        public Int32 skill_step;
        public Int64 target_id;
        public Int32 angle;
        public Int32 damage_percent;
        /// <summary>
        /// A list of Int64 values rather than messages, so it is cleared without calling Dispose on
        /// each entry. Deserialize replaces this reference with the decoded list instead of copying
        /// into it.
        /// </summary>
        public List<Int64> target_list = new List<Int64>();
        /// <summary>
        /// Both ProtoCoord fields are created through the factory when the object is built. They
        /// already exist when the constructor calls reset, so the first reset only resets them.
        /// </summary>
        public ProtoCoord play_coord = (ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord);
        public ProtoCoord skill_coord = (ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord);
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            skill_id = 0;
            view_1 = m_field_list[1];
            // target_list is emptied directly. Then either slot 1 is linked to it, when the slot
            // is null, or the list already in the slot is emptied.
            view_1.field_type = ProtoType.PTYPE_REPEATED_INT64;
            (target_list as IList).Clear();
            if(view_1.object_value == null) {
                view_1.object_value = target_list;
            }else {
                (view_1.object_value as IList).Clear();
            }
            view_1 = m_field_list[2];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            skill_step = 0;
            view_1 = m_field_list[3];
            view_1.field_type = ProtoType.PTYPE_INT64;
            view_1.int64_value = 0L;
            target_id = 0L;
            view_1 = m_field_list[4];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            angle = 0;
            view_1 = m_field_list[5];
            // Nested message slot. An existing play_coord is reset in place. A null one is
            // replaced by a new factory instance; this happens after a Deserialize whose slot 5
            // held no ProtoCoord, because the as cast then gives null. The slot is then pointed at
            // whatever play_coord now holds.
            view_1.field_type = ProtoType.PTYPE_MESSAGE;
            view_1.field_type_name = "ProtoCoord";
            if(play_coord != null) {
                play_coord.reset();
            }else {
                play_coord = (ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord);
            }
            view_1.object_value = play_coord;
            view_1 = m_field_list[6];
            // skill_coord in slot 6 goes through the same reset-or-create step and slot link as
            // play_coord.
            view_1.field_type = ProtoType.PTYPE_MESSAGE;
            view_1.field_type_name = "ProtoCoord";
            if(skill_coord != null) {
                skill_coord.reset();
            }else {
                skill_coord = (ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord);
            }
            view_1.object_value = skill_coord;
            view_1 = m_field_list[7];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            damage_percent = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10400202>("Proto10400202",this);
        }
        public Proto10400202(){
            m_field_size = 8;
            init_fields();
            reset();
        }
        /// <summary>
        /// Lists and nested messages are handed to their slots by reference on every call, because
        /// Deserialize nulls slots 1, 5 and 6 after taking their contents.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = skill_id;
            m_field_list[1].object_value = target_list;
            m_field_list[2].int32_value = skill_step;
            m_field_list[3].int64_value = target_id;
            m_field_list[4].int32_value = angle;
            m_field_list[5].object_value = play_coord;
            m_field_list[6].object_value = skill_coord;
            m_field_list[7].int32_value = damage_percent;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            skill_id = view_2.int32_value;
            view_2 = m_field_list[1];
            // The field takes over the slot's list object itself. If the slot holds anything other
            // than a List<Int64>, target_list becomes null. The slot is then nulled, so the next
            // reset links it to this list.
            target_list = view_2.object_value as List<Int64>;
            view_2.object_value = null;
            view_2 = m_field_list[2];
            skill_step = view_2.int32_value;
            view_2 = m_field_list[3];
            target_id = view_2.int64_value;
            view_2 = m_field_list[4];
            angle = view_2.int32_value;
            // The instance play_coord held before decoding is passed to Dispose. The field then
            // takes the decoded ProtoCoord from slot 5, and the slot is cleared so it no longer
            // shares that object.
            view_2 = m_field_list[5];
            if(play_coord != null) {
                play_coord.Dispose();
            }
            play_coord = view_2.object_value as ProtoCoord;
            view_2.object_value = null;
            view_2 = m_field_list[6];
            // skill_coord is swapped out the same way from slot 6. Its old instance is disposed
            // first, so the message is left holding only the decoded one.
            if(skill_coord != null) {
                skill_coord.Dispose();
            }
            skill_coord = view_2.object_value as ProtoCoord;
            view_2.object_value = null;
            view_2 = m_field_list[7];
            damage_percent = view_2.int32_value;
        }
    }
    /// <summary>
    /// Holds one nested ProtoTrvlBaseRole in slot 0 and two Int32 values, tbattle_value and state,
    /// in slots 1 and 2.
    /// </summary>
    public class Proto51401901:ProtoMessage, IDisposable, IObjectInPool {
        /// <summary>
        /// Created through the factory when the object is built, so the constructor's reset finds
        /// an instance to reset and does not need to create one.
        /// </summary>
        public ProtoTrvlBaseRole first_player = (ProtoFactory.Instance().create_instance("ProtoTrvlBaseRole") as ProtoTrvlBaseRole);
        public Int32 tbattle_value;
        public Int32 state;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_MESSAGE;
            view_1.field_type_name = "ProtoTrvlBaseRole";
            // first_player is reset in place when it is present and recreated from the factory
            // when it is null. Either way, slot 0 ends up pointing at first_player.
            if(first_player != null) {
                first_player.reset();
            }else {
                first_player = (ProtoFactory.Instance().create_instance("ProtoTrvlBaseRole") as ProtoTrvlBaseRole);
            }
            view_1.object_value = first_player;
            view_1 = m_field_list[1];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            tbattle_value = 0;
            view_1 = m_field_list[2];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            state = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto51401901>("Proto51401901",this);
        }
        public Proto51401901(){
            m_field_size = 3;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = first_player;
            m_field_list[1].int32_value = tbattle_value;
            m_field_list[2].int32_value = state;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            // The old first_player is passed to Dispose and replaced by the object decoded into
            // slot 0. If that slot did not hold a ProtoTrvlBaseRole, the field stays null until
            // the next reset creates a new one.
            if(first_player != null) {
                first_player.Dispose();
            }
            first_player = view_2.object_value as ProtoTrvlBaseRole;
            view_2.object_value = null;
            view_2 = m_field_list[1];
            tbattle_value = view_2.int32_value;
            view_2 = m_field_list[2];
            state = view_2.int32_value;
        }
    }
    /// <summary>
    /// A single Int32 count, times, in slot 0.
    /// </summary>
    public class Proto10100265:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 times;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            times = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10100265>("Proto10100265",this);
        }
        public Proto10100265(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = times;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            times = view_2.int32_value;
        }
    }
    /// <summary>
    /// A single list of ProtoItemId in slot 0, handled like the role list: entries are disposed on
    /// reset and moved by reference out of the decoded list on Deserialize.
    /// </summary>
    public class Proto50100265:ProtoMessage, IDisposable, IObjectInPool {
        public List<ProtoItemId> item = new List<ProtoItemId>();
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_REPEATED_MESSAGE;
            view_1.field_type_name = "ProtoItemId";
            // Every ProtoItemId entry is disposed before the list is cleared. For example, with 4
            // entries, Dispose runs 4 times and Count then drops to 0.
            if (item != null && item.Count > 0) {
                for(int i=0; i < item.Count; i++) {
                    (item[i] as ProtoItemId).Dispose();
                }
                item.Clear();
            }
            if(view_1.object_value == null) {
                view_1.object_value = item;
            }else {
                (view_1.object_value as IList).Clear();
            }
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50100265>("Proto50100265",this);
        }
        public Proto50100265(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = item;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            IList view_3 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            // Detaching the decoded list and nulling slot 0 lets the next reset link the slot to
            // item again. Clearing the detached list afterwards leaves item as the only holder of
            // the entries.
            view_3 = view_2.object_value as IList;
            view_2.object_value = null;
            if(view_3 != null) {
                for(int i=0; i<view_3.Count; i++) {
                    item.Add(view_3[i] as ProtoItemId);
                }
                view_3.Clear();
            }
        }
    }
    /// <summary>
    /// Five Int32 values plus an Int32 list. The list sits in slot 4, between rank in slot 3 and
    /// flag_reward in slot 5, even though flag_reward is declared before it.
    /// </summary>
    public class Proto80404007:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 state;
        public Int32 kill_flag;
        public Int32 fight_score;
        public Int32 rank;
        public Int32 flag_reward;
        public List<Int32> item = new List<Int32>();
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            state = 0;
            view_1 = m_field_list[1];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            kill_flag = 0;
            view_1 = m_field_list[2];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            fight_score = 0;
            view_1 = m_field_list[3];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            rank = 0;
            view_1 = m_field_list[4];
            // The entries are plain Int32 values, so item is cleared without any per-entry
            // Dispose. It is linked to the slot only when the slot is empty; otherwise the slot's
            // own list is cleared.
            view_1.field_type = ProtoType.PTYPE_REPEATED_INT32;
            (item as IList).Clear();
            if(view_1.object_value == null) {
                view_1.object_value = item;
            }else {
                (view_1.object_value as IList).Clear();
            }
            view_1 = m_field_list[5];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            flag_reward = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto80404007>("Proto80404007",this);
        }
        public Proto80404007(){
            m_field_size = 6;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = state;
            m_field_list[1].int32_value = kill_flag;
            m_field_list[2].int32_value = fight_score;
            m_field_list[3].int32_value = rank;
            m_field_list[4].object_value = item;
            m_field_list[5].int32_value = flag_reward;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            state = view_2.int32_value;
            view_2 = m_field_list[1];
            kill_flag = view_2.int32_value;
            view_2 = m_field_list[2];
            fight_score = view_2.int32_value;
            view_2 = m_field_list[3];
            rank = view_2.int32_value;
            view_2 = m_field_list[4];
            // item is replaced by the decoded list object rather than filled. A reference to item
            // taken before Deserialize keeps pointing at the old list, which reset has already
            // cleared.
            item = view_2.object_value as List<Int32>;
            view_2.object_value = null;
            view_2 = m_field_list[5];
            flag_reward = view_2.int32_value;
        }
    }
    /// <summary>
    /// A list of ProtoLMRole in slot 0, with the same dispose-on-reset and move-on-decode handling
    /// used for the other message lists.
    /// </summary>
    public class Proto50400353:ProtoMessage, IDisposable, IObjectInPool {
        public List<ProtoLMRole> rank = new List<ProtoLMRole>();
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_REPEATED_MESSAGE;
            view_1.field_type_name = "ProtoLMRole";
            if (rank != null && rank.Count > 0) {
                for(int i=0; i < rank.Count; i++) {
                    (rank[i] as ProtoLMRole).Dispose();
                }
                rank.Clear();
            }
            if(view_1.object_value == null) {
                view_1.object_value = rank;
            }else {
                (view_1.object_value as IList).Clear();
            }
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50400353>("Proto50400353",this);
        }
        public Proto50400353(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = rank;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            IList view_3 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            // Slot 0 is detached and nulled first. Its entries are then moved into rank, and the
            // detached list is emptied.
            view_3 = view_2.object_value as IList;
            view_2.object_value = null;
            if(view_3 != null) {
                for(int i=0; i<view_3.Count; i++) {
                    rank.Add(view_3[i] as ProtoLMRole);
                }
                view_3.Clear();
            }
        }
    }
    /// <summary>
    /// activity_id in slot 0 and index in slot 1, both Int32. Serialize and Deserialize use that
    /// order.
    /// </summary>
    public class Proto10100266:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 activity_id;
        public Int32 index;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            activity_id = 0;
            view_1 = m_field_list[1];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            index = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10100266>("Proto10100266",this);
        }
        public Proto10100266(){
            m_field_size = 2;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = activity_id;
            m_field_list[1].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            activity_id = view_2.int32_value;
            view_2 = m_field_list[1];
            index = view_2.int32_value;
        }
    }
    /// <summary>
    /// A single Int32 index in slot 0.
    /// </summary>
    public class Proto10100267:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 index;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            index = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10100267>("Proto10100267",this);
        }
        public Proto10100267(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            index = view_2.int32_value;
        }
    }
    /// <summary>
    /// A single Int32 index in slot 0, with the same layout as the message just above.
    /// </summary>
    public class Proto50100267:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 index;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            index = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50100267>("Proto50100267",this);
        }
        public Proto50100267(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            index = view_2.int32_value;
        }
    }
    /// <summary>
    /// rank, leader_draw, a ProtoPairObj list and today_contri fill slots 0 to 3. The list is the
    /// third slot, and the Int32 slots around it keep their own indices.
    /// </summary>
    public class Proto50100657:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 rank;
        public Int32 leader_draw;
        public List<ProtoPairObj> draw_map = new List<ProtoPairObj>();
        public Int32 today_contri;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            rank = 0;
            view_1 = m_field_list[1];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            leader_draw = 0;
            view_1 = m_field_list[2];
            view_1.field_type = ProtoType.PTYPE_REPEATED_MESSAGE;
            view_1.field_type_name = "ProtoPairObj";
            // The ProtoPairObj entries are disposed one by one, then the list is emptied. For
            // example, with 2 entries both get Dispose and Count drops to 0 before slot 2 is
            // linked to the list or cleared.
            if (draw_map != null && draw_map.Count > 0) {
                for(int i=0; i < draw_map.Count; i++) {
                    (draw_map[i] as ProtoPairObj).Dispose();
                }
                draw_map.Clear();
            }
            if(view_1.object_value == null) {
                view_1.object_value = draw_map;
            }else {
                (view_1.object_value as IList).Clear();
            }
            view_1 = m_field_list[3];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            today_contri = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50100657>("Proto50100657",this);
        }
        public Proto50100657(){
            m_field_size = 4;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = rank;
            m_field_list[1].int32_value = leader_draw;
            m_field_list[2].object_value = draw_map;
            m_field_list[3].int32_value = today_contri;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            IList view_3 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            rank = view_2.int32_value;
            view_2 = m_field_list[1];
            leader_draw = view_2.int32_value;
            view_2 = m_field_list[2];
            // The decoded pairs are moved into draw_map and the slot is nulled, so the next reset
            // links slot 2 to draw_map again.
            view_3 = view_2.object_value as IList;
            view_2.object_value = null;
            if(view_3 != null) {
                for(int i=0; i<view_3.Count; i++) {
                    draw_map.Add(view_3[i] as ProtoPairObj);
                }
                view_3.Clear();
            }
            view_2 = m_field_list[3];
            today_contri = view_2.int32_value;
        }
    }
    /// <summary>
    /// A single Int32 index in slot 0.
    /// </summary>
    public class Proto10100659:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 index;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            index = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10100659>("Proto10100659",this);
        }
        public Proto10100659(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            index = view_2.int32_value;
        }
    }
    /// <summary>
    /// A list of ProtoLeagueItem in slot 0, with its entries disposed on reset and moved out of the
    /// decoded list on Deserialize.
    /// </summary>
    public class Proto50404007:ProtoMessage, IDisposable, IObjectInPool {
        public List<ProtoLeagueItem> war_list = new List<ProtoLeagueItem>();
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_REPEATED_MESSAGE;
            view_1.field_type_name = "ProtoLeagueItem";
            if (war_list != null && war_list.Count > 0) {
                for(int i=0; i < war_list.Count; i++) {
                    (war_list[i] as ProtoLeagueItem).Dispose();
                }
                war_list.Clear();
            }
            if(view_1.object_value == null) {
                view_1.object_value = war_list;
            }else {
                (view_1.object_value as IList).Clear();
            }
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50404007>("Proto50404007",this);
        }
        public Proto50404007(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = war_list;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            IList view_3 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            // The slot's list is taken and the slot nulled before copying, so war_list stays the
            // only list the next reset links into slot 0.
            view_3 = view_2.object_value as IList;
            view_2.object_value = null;
            if(view_3 != null) {
                for(int i=0; i<view_3.Count; i++) {
                    war_list.Add(view_3[i] as ProtoLeagueItem);
                }
                view_3.Clear();
            }
        }
    }
    /// <summary>
    /// A single Int32 value, refresh, in slot 0.
    /// </summary>
    public class Proto10401103:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 refresh;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            refresh = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10401103>("Proto10401103",this);
        }
        public Proto10401103(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = refresh;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            refresh = view_2.int32_value;
        }
    }
    /// <summary>
    /// A ProtoTrvlBattleRank list in slot 0 plus a single ProtoTrvlBattleRank, self_rank, in slot
    /// 1. The list entries are disposed on reset, while self_rank is reset in place and disposed
    /// only when Deserialize replaces it.
    /// </summary>
    public class Proto50401103:ProtoMessage, IDisposable, IObjectInPool {
        public List<ProtoTrvlBattleRank> rank_list = new List<ProtoTrvlBattleRank>();
        public ProtoTrvlBattleRank self_rank = (ProtoFactory.Instance().create_instance("ProtoTrvlBattleRank") as ProtoTrvlBattleRank);
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_REPEATED_MESSAGE;
            view_1.field_type_name = "ProtoTrvlBattleRank";
            if (rank_list != null && rank_list.Count > 0) {
                for(int i=0; i < rank_list.Count; i++) {
                    (rank_list[i] as ProtoTrvlBattleRank).Dispose();
                }
                rank_list.Clear();
            }
            if(view_1.object_value == null) {
                view_1.object_value = rank_list;
            }else {
                (view_1.object_value as IList).Clear();
            }
            view_1 = m_field_list[1];
            view_1.field_type = ProtoType.PTYPE_MESSAGE;
            view_1.field_type_name = "ProtoTrvlBattleRank";
            // self_rank is reset when present and created from the factory when null, then linked
            // into slot 1.
            if(self_rank != null) {
                self_rank.reset();
            }else {
                self_rank = (ProtoFactory.Instance().create_instance("ProtoTrvlBattleRank") as ProtoTrvlBattleRank);
            }
            view_1.object_value = self_rank;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50401103>("Proto50401103",this);
        }
        public Proto50401103(){
            m_field_size = 2;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = rank_list;
            m_field_list[1].object_value = self_rank;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            IList view_3 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            // The rank list is moved out of slot 0 first, with the same detach, copy and clear
            // steps as the other message lists.
            view_3 = view_2.object_value as IList;
            view_2.object_value = null;
            if(view_3 != null) {
                for(int i=0; i<view_3.Count; i++) {
                    rank_list.Add(view_3[i] as ProtoTrvlBattleRank);
                }
                view_3.Clear();
            }
            view_2 = m_field_list[1];
            // The old self_rank is disposed and swapped for the one decoded into slot 1. If that
            // slot holds no ProtoTrvlBattleRank, self_rank stays null until reset creates a new
            // one.
            if(self_rank != null) {
                self_rank.Dispose();
            }
            self_rank = view_2.object_value as ProtoTrvlBattleRank;
            view_2.object_value = null;
        }
    }
    /// <summary>
    /// A single Int32 refresh in slot 0, with the same layout as the message above.
    /// </summary>
    public class Proto10401104:ProtoMessage, IDisposable, IObjectInPool {
        public Int32 refresh;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            refresh = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10401104>("Proto10401104",this);
        }
        public Proto10401104(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = refresh;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            refresh = view_2.int32_value;
        }
    }
    /// <summary>
    /// A list in slot 0, hall_of_fame_list, holding the same ProtoTrvlBattleRank entry type as the
    /// rank list above and handled the same way.
    /// </summary>
    public class Proto50401104:ProtoMessage, IDisposable, IObjectInPool {
        public List<ProtoTrvlBattleRank> hall_of_fame_list = new List<ProtoTrvlBattleRank>();
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_REPEATED_MESSAGE;
            view_1.field_type_name = "ProtoTrvlBattleRank";
            if (hall_of_fame_list != null && hall_of_fame_list.Count > 0) {
                for(int i=0; i < hall_of_fame_list.Count; i++) {
                    (hall_of_fame_list[i] as ProtoTrvlBattleRank).Dispose();
                }
                hall_of_fame_list.Clear();
            }
            if(view_1.object_value == null) {
                view_1.object_value = hall_of_fame_list;
            }else {
                (view_1.object_value as IList).Clear();
            }
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto50401104>("Proto50401104",this);
        }
        public Proto50401104(){
            m_field_size = 1;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = hall_of_fame_list;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            IList view_3 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            // The decoded entries are moved into hall_of_fame_list by reference, and the detached
            // list is cleared afterwards.
            view_3 = view_2.object_value as IList;
            view_2.object_value = null;
            if(view_3 != null) {
                for(int i=0; i<view_3.Count; i++) {
                    hall_of_fame_list.Add(view_3[i] as ProtoTrvlBattleRank);
                }
                view_3.Clear();
            }
        }
    }
    /// <summary>
    /// role_id is an Int64 in slot 0, ahead of type and rank as Int32 values in slots 1 and 2. Slot
    /// 0 therefore uses the PTYPE_INT64 tag and the int64_value member.
    /// </summary>
    public class Proto10401105:ProtoMessage, IDisposable, IObjectInPool {
        public Int64 role_id;
        public Int32 type;
        public Int32 rank;
        public void reset(){
            ProtoField view_1 = m_field_list[0];
            view_1.field_type = ProtoType.PTYPE_INT64;
            view_1.int64_value = 0L;
            role_id = 0L;
            view_1 = m_field_list[1];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            type = 0;
            view_1 = m_field_list[2];
            view_1.field_type = ProtoType.PTYPE_INT32;
            view_1.int32_value = 0;
            rank = 0;
        }
        public void Dispose(){
            ProtoFactory.Instance().recycle_instance<Proto10401105>("Proto10401105",this);
        }
        public Proto10401105(){
            m_field_size = 3;
            init_fields();
            reset();
        }
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int64_value = role_id;
            m_field_list[1].int32_value = type;
            m_field_list[2].int32_value = rank;
            serialize_stream(stream);
        }
        /// <summary>
        /// After reset has zeroed all three slots, the 64-bit id is read from int64_value and the
        /// two Int32 values from int32_value. Any slot that unserialize_stream leaves unchanged
        /// reads back as 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            ProtoField view_2 = null;
            unserialize_stream(stream);
            view_2 = m_field_list[0];
            role_id = view_2.int64_value;
            view_2 = m_field_list[1];
            type = view_2.int32_value;
            view_2 = m_field_list[2];
            rank = view_2.int32_value;
        }
    }
}
