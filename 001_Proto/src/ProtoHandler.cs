/*
 * Defines pooled message classes that keep their data in public fields and mirror those fields
 * into an ordered list of ProtoField slots inherited from ProtoMessage. Each constructor sets the
 * slot count, builds the slots and resets them. Serialize copies the members into the slots by
 * position and then calls serialize_stream. Deserialize resets, lets unserialize_stream fill the
 * slots, then copies the slots back into the members. Slot index, not member name, ties a member
 * to its place in the stream, so reset, Serialize and Deserialize must agree on order, and Dispose
 * hands each instance to ProtoFactory's recycle_instance under its class-name key.
 */
using System.Collections.Generic;

namespace Proto {
    /// <summary>
    /// Carries sixteen int values in the slot order of their declarations, from cmd in slot 0 to
    /// task_null in slot 15. Adding a member means raising m_field_size and adding the same index
    /// to reset, Serialize and Deserialize.
    /// </summary>
    public class Proto81400203 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int cmd;
        public int task_id;
        public int type;
        public int status;
        public int cond_type;
        public int cond_index;
        public int cond_id;
        public int cur_value;
        public int final_value;
        public int routine_dice;
        public int is_first_routine;
        public int total_routine_size;
        public int routine_task_index;
        public int kill_type;
        public int range_level;
        public int task_null;

        /// <summary>
        /// m_field_size is assigned before init_fields and reset run, and reset then indexes slots
        /// 0 through 15, so the slot list must hold sixteen entries by the time reset runs.
        /// </summary>
        public Proto81400203() {
            m_field_size = 16;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Tags every slot with code 1, the code this file pairs with each int member, and zeroes
        /// both the slot value and the mirrored member. A reused instance therefore starts with no
        /// values left over from its last message.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)1;
            protoField1.int32_value = 0;
            this.cmd = 0;
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)1;
            protoField2.int32_value = 0;
            this.task_id = 0;
            ProtoField protoField3 = this.m_field_list[2];
            protoField3.field_type = (ulong)1;
            protoField3.int32_value = 0;
            this.type = 0;
            ProtoField protoField4 = this.m_field_list[3];
            protoField4.field_type = (ulong)1;
            protoField4.int32_value = 0;
            this.status = 0;
            ProtoField protoField5 = this.m_field_list[4];
            protoField5.field_type = (ulong)1;
            protoField5.int32_value = 0;
            this.cond_type = 0;
            ProtoField protoField6 = this.m_field_list[5];
            protoField6.field_type = (ulong)1;
            protoField6.int32_value = 0;
            this.cond_index = 0;
            ProtoField protoField7 = this.m_field_list[6];
            protoField7.field_type = (ulong)1;
            protoField7.int32_value = 0;
            this.cond_id = 0;
            ProtoField protoField8 = this.m_field_list[7];
            protoField8.field_type = (ulong)1;
            protoField8.int32_value = 0;
            this.cur_value = 0;
            ProtoField protoField9 = this.m_field_list[8];
            protoField9.field_type = (ulong)1;
            protoField9.int32_value = 0;
            this.final_value = 0;
            ProtoField protoField10 = this.m_field_list[9];
            protoField10.field_type = (ulong)1;
            protoField10.int32_value = 0;
            this.routine_dice = 0;
            ProtoField protoField11 = this.m_field_list[10];
            protoField11.field_type = (ulong)1;
            protoField11.int32_value = 0;
            this.is_first_routine = 0;
            ProtoField protoField12 = this.m_field_list[11];
            protoField12.field_type = (ulong)1;
            protoField12.int32_value = 0;
            this.total_routine_size = 0;
            ProtoField protoField13 = this.m_field_list[12];
            protoField13.field_type = (ulong)1;
            protoField13.int32_value = 0;
            this.routine_task_index = 0;
            ProtoField protoField14 = this.m_field_list[13];
            protoField14.field_type = (ulong)1;
            protoField14.int32_value = 0;
            this.kill_type = 0;
            ProtoField protoField15 = this.m_field_list[14];
            protoField15.field_type = (ulong)1;
            protoField15.int32_value = 0;
            this.range_level = 0;
            ProtoField protoField16 = this.m_field_list[15];
            protoField16.field_type = (ulong)1;
            protoField16.int32_value = 0;
            this.task_null = 0;
        }

        /// <summary>
        /// Passes this instance to the factory's recycle_instance, keyed by the literal class name.
        /// The key string has to match the class, because the generic argument and the string both
        /// name the same type.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81400203>("Proto81400203", (Proto81400203)this);
        }

        /// <summary>
        /// Copies each member into its slot just before serialize_stream reads the slots. For
        /// example, task_id 7 and cur_value 3 put 7 in slot 1 and 3 in slot 7. A member changed
        /// after this call is not written until Serialize runs again.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.cmd;
            this.m_field_list[1].int32_value = this.task_id;
            this.m_field_list[2].int32_value = this.type;
            this.m_field_list[3].int32_value = this.status;
            this.m_field_list[4].int32_value = this.cond_type;
            this.m_field_list[5].int32_value = this.cond_index;
            this.m_field_list[6].int32_value = this.cond_id;
            this.m_field_list[7].int32_value = this.cur_value;
            this.m_field_list[8].int32_value = this.final_value;
            this.m_field_list[9].int32_value = this.routine_dice;
            this.m_field_list[10].int32_value = this.is_first_routine;
            this.m_field_list[11].int32_value = this.total_routine_size;
            this.m_field_list[12].int32_value = this.routine_task_index;
            this.m_field_list[13].int32_value = this.kill_type;
            this.m_field_list[14].int32_value = this.range_level;
            this.m_field_list[15].int32_value = this.task_null;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// reset runs first, so all slots and members are zero before unserialize_stream fills the
        /// slots. Any slot the stream does not set is read back as 0 rather than as a value from an
        /// earlier message. Each read copies slot i into the member declared i-th.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.cmd = item.int32_value;
            ProtoField other = this.m_field_list[1];
            this.task_id = other.int32_value;
            ProtoField protoField2 = this.m_field_list[2];
            this.type = protoField2.int32_value;
            ProtoField protoField3 = this.m_field_list[3];
            this.status = protoField3.int32_value;
            ProtoField protoField4 = this.m_field_list[4];
            this.cond_type = protoField4.int32_value;
            ProtoField protoField5 = this.m_field_list[5];
            this.cond_index = protoField5.int32_value;
            ProtoField protoField6 = this.m_field_list[6];
            this.cond_id = protoField6.int32_value;
            ProtoField protoField7 = this.m_field_list[7];
            this.cur_value = protoField7.int32_value;
            ProtoField protoField8 = this.m_field_list[8];
            this.final_value = protoField8.int32_value;
            ProtoField protoField9 = this.m_field_list[9];
            this.routine_dice = protoField9.int32_value;
            ProtoField protoField10 = this.m_field_list[10];
            this.is_first_routine = protoField10.int32_value;
            ProtoField protoField11 = this.m_field_list[11];
            this.total_routine_size = protoField11.int32_value;
            ProtoField protoField12 = this.m_field_list[12];
            this.routine_task_index = protoField12.int32_value;
            ProtoField protoField13 = this.m_field_list[13];
            this.kill_type = protoField13.int32_value;
            ProtoField protoField14 = this.m_field_list[14];
            this.range_level = protoField14.int32_value;
            ProtoField protoField15 = this.m_field_list[15];
            this.task_null = protoField15.int32_value;
        }
    }

    /// <summary>
    /// Three int slots in the order script_sort, inc_times, cur_gold.
    /// </summary>
    public class Proto10400919 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int script_sort;
        public int inc_times;
        public int cur_gold;

        /// <summary>
        /// Sets a slot count of three before init_fields and reset, which matches indexes 0 to 2
        /// used by every method below.
        /// </summary>
        public Proto10400919() {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Tags slots 0 to 2 as ints (code 1) and zeroes them together with their members.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)1;
            protoField1.int32_value = 0;
            this.script_sort = 0;
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)1;
            protoField2.int32_value = 0;
            this.inc_times = 0;
            ProtoField protoField3 = this.m_field_list[2];
            protoField3.field_type = (ulong)1;
            protoField3.int32_value = 0;
            this.cur_gold = 0;
        }

        /// <summary>
        /// Hands the instance to recycle_instance under the key "Proto10400919". The instance keeps
        /// its current values until the next reset.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10400919>("Proto10400919", (Proto10400919)this);
        }

        /// <summary>
        /// Writes the members into slots by position. For example, script_sort 2, inc_times 1 and
        /// cur_gold 500 leave slots 0, 1 and 2 holding 2, 1 and 500 before serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.script_sort;
            this.m_field_list[1].int32_value = this.inc_times;
            this.m_field_list[2].int32_value = this.cur_gold;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Clears every slot with reset, decodes into the slots, then reads slots 0, 1 and 2 back
        /// into script_sort, inc_times and cur_gold.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.script_sort = item.int32_value;
            ProtoField other = this.m_field_list[1];
            this.inc_times = other.int32_value;
            ProtoField protoField1 = this.m_field_list[2];
            this.cur_gold = protoField1.int32_value;
        }
    }

    /// <summary>
    /// Three int slots in the order script_sort, gold, left_times. Slot 0 has the same member name
    /// as in Proto10400919, but slots 1 and 2 carry different members.
    /// </summary>
    public class Proto50400919 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int script_sort;
        public int gold;
        public int left_times;

        /// <summary>
        /// Slot count three is set before init_fields and reset so that indexes 0 to 2 exist.
        /// </summary>
        public Proto50400919() {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Zeroes slots 0 to 2 and their members, and tags each slot with the int code 1.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)1;
            protoField1.int32_value = 0;
            this.script_sort = 0;
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)1;
            protoField2.int32_value = 0;
            this.gold = 0;
            ProtoField protoField3 = this.m_field_list[2];
            protoField3.field_type = (ulong)1;
            protoField3.int32_value = 0;
            this.left_times = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50400919>("Proto50400919", (Proto50400919)this);
        }

        /// <summary>
        /// Copies script_sort, gold and left_times into slots 0 to 2 in that order, then serializes
        /// the slots.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.script_sort;
            this.m_field_list[1].int32_value = this.gold;
            this.m_field_list[2].int32_value = this.left_times;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// reset comes before decoding so that a slot the stream leaves untouched reads as 0. The
        /// values are then copied back in declaration order.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.script_sort = item.int32_value;
            ProtoField other = this.m_field_list[1];
            this.gold = other.int32_value;
            ProtoField protoField1 = this.m_field_list[2];
            this.left_times = protoField1.int32_value;
        }
    }

    /// <summary>
    /// Two int slots, script_sort then inc_times.
    /// </summary>
    public class Proto10400920 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int script_sort;
        public int inc_times;

        /// <summary>
        /// Slot count two is set before init_fields and reset so that indexes 0 and 1 exist.
        /// </summary>
        public Proto10400920() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Zeroes both int slots and both members.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)1;
            protoField1.int32_value = 0;
            this.script_sort = 0;
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)1;
            protoField2.int32_value = 0;
            this.inc_times = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10400920>("Proto10400920", (Proto10400920)this);
        }

        /// <summary>
        /// script_sort goes to slot 0 and inc_times to slot 1 before serialize_stream.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.script_sort;
            this.m_field_list[1].int32_value = this.inc_times;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Decodes after reset, then copies slots 0 and 1 back. For example, a stream holding 4 and
        /// 2 yields script_sort 4 and inc_times 2.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.script_sort = item.int32_value;
            ProtoField other = this.m_field_list[1];
            this.inc_times = other.int32_value;
        }
    }

    /// <summary>
    /// Four int slots in the order script_sort, left_times, left_buy_times, left_get.
    /// </summary>
    public class Proto50400920 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int script_sort;
        public int left_times;
        public int left_buy_times;
        public int left_get;

        /// <summary>
        /// Slot count four is set before init_fields and reset so that indexes 0 to 3 exist.
        /// </summary>
        public Proto50400920() {
            m_field_size = 4;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Tags all four slots as ints and zeroes them with their members.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)1;
            protoField1.int32_value = 0;
            this.script_sort = 0;
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)1;
            protoField2.int32_value = 0;
            this.left_times = 0;
            ProtoField protoField3 = this.m_field_list[2];
            protoField3.field_type = (ulong)1;
            protoField3.int32_value = 0;
            this.left_buy_times = 0;
            ProtoField protoField4 = this.m_field_list[3];
            protoField4.field_type = (ulong)1;
            protoField4.int32_value = 0;
            this.left_get = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50400920>("Proto50400920", (Proto50400920)this);
        }

        /// <summary>
        /// Writes the four members into slots 0 to 3 in declaration order. For example, left_times
        /// 5 lands in slot 1 and left_get 1 in slot 3.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.script_sort;
            this.m_field_list[1].int32_value = this.left_times;
            this.m_field_list[2].int32_value = this.left_buy_times;
            this.m_field_list[3].int32_value = this.left_get;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Resets, decodes, and then reads slots 0 to 3 back in the same order Serialize wrote
        /// them.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.script_sort = item.int32_value;
            ProtoField other = this.m_field_list[1];
            this.left_times = other.int32_value;
            ProtoField protoField1 = this.m_field_list[2];
            this.left_buy_times = protoField1.int32_value;
            ProtoField protoField2 = this.m_field_list[3];
            this.left_get = protoField2.int32_value;
        }
    }

    /// <summary>
    /// A single int slot holding skill_id.
    /// </summary>
    public class Proto10400705 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int skill_id;

        /// <summary>
        /// One slot is declared before init_fields, and reset touches only index 0.
        /// </summary>
        public Proto10400705() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Tags slot 0 as an int and zeroes it together with skill_id.
        /// </summary>
        public void reset() {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = (ulong)1;
            protoField.int32_value = 0;
            this.skill_id = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10400705>("Proto10400705", (Proto10400705)this);
        }

        /// <summary>
        /// Copies skill_id into slot 0 and serializes it.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.skill_id;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// After reset and decoding, slot 0 is read back into skill_id, so an absent value yields
        /// 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.skill_id = item.int32_value;
        }
    }

    /// <summary>
    /// Same one-slot layout as Proto10400705, holding only skill_id in slot 0, but recycled under
    /// its own class-name key.
    /// </summary>
    public class Proto50400705 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int skill_id;

        /// <summary>
        /// One slot is declared before init_fields and reset.
        /// </summary>
        public Proto50400705() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Zeroes slot 0 and skill_id, and tags the slot as an int.
        /// </summary>
        public void reset() {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = (ulong)1;
            protoField.int32_value = 0;
            this.skill_id = 0;
        }

        /// <summary>
        /// Recycles under "Proto50400705". Reusing the key of the one-slot class above would file
        /// this instance under the wrong type.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50400705>("Proto50400705", (Proto50400705)this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.skill_id;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Decodes after reset and copies slot 0 into skill_id.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.skill_id = item.int32_value;
        }
    }

    /// <summary>
    /// Four int slots in the order lack_copper, lack_bind_copper, return_recogn, need_gold.
    /// </summary>
    public class Proto81400109 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int lack_copper;
        public int lack_bind_copper;
        public int return_recogn;
        public int need_gold;

        /// <summary>
        /// Slot count four is set before init_fields and reset so that indexes 0 to 3 exist.
        /// </summary>
        public Proto81400109() {
            m_field_size = 4;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Tags each of the four slots as an int and zeroes it and its member.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)1;
            protoField1.int32_value = 0;
            this.lack_copper = 0;
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)1;
            protoField2.int32_value = 0;
            this.lack_bind_copper = 0;
            ProtoField protoField3 = this.m_field_list[2];
            protoField3.field_type = (ulong)1;
            protoField3.int32_value = 0;
            this.return_recogn = 0;
            ProtoField protoField4 = this.m_field_list[3];
            protoField4.field_type = (ulong)1;
            protoField4.int32_value = 0;
            this.need_gold = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81400109>("Proto81400109", (Proto81400109)this);
        }

        /// <summary>
        /// Copies the four members into slots 0 to 3. For example, lack_copper 100 and need_gold 20
        /// put 100 in slot 0 and 20 in slot 3.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.lack_copper;
            this.m_field_list[1].int32_value = this.lack_bind_copper;
            this.m_field_list[2].int32_value = this.return_recogn;
            this.m_field_list[3].int32_value = this.need_gold;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// reset, decode, then copy slots 0 to 3 back into lack_copper, lack_bind_copper,
        /// return_recogn and need_gold.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.lack_copper = item.int32_value;
            ProtoField other = this.m_field_list[1];
            this.lack_bind_copper = other.int32_value;
            ProtoField protoField1 = this.m_field_list[2];
            this.return_recogn = protoField1.int32_value;
            ProtoField protoField2 = this.m_field_list[3];
            this.need_gold = protoField2.int32_value;
        }
    }

    /// <summary>
    /// A single int slot holding is_start.
    /// </summary>
    public class Proto81401801 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int is_start;

        /// <summary>
        /// One slot is declared before init_fields and reset.
        /// </summary>
        public Proto81401801() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Zeroes slot 0 and is_start.
        /// </summary>
        public void reset() {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = (ulong)1;
            protoField.int32_value = 0;
            this.is_start = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81401801>("Proto81401801", (Proto81401801)this);
        }

        /// <summary>
        /// is_start is copied into slot 0 right before serialization.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.is_start;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Resets, decodes, and reads slot 0 into is_start.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.is_start = item.int32_value;
        }
    }

    /// <summary>
    /// Combines a list of pooled ProtoItem objects in slot 0, one ProtoItem in slot 1 and an int in
    /// slot 2. Slot 0 and slot 1 hold object references rather than copies of values.
    /// </summary>
    public class Proto51401801 : ProtoMessage, System.IDisposable, IObjectInPool {
        /// <summary>
        /// Elements are disposed by reset before the list is cleared, so code that keeps an element
        /// past the next reset holds an item that has already been disposed.
        /// </summary>
        public List<ProtoItem> awards_item = new List<ProtoItem>();
        /// <summary>
        /// Field initializers run before the constructor body, so this item and awards_item already
        /// exist when the constructor calls reset.
        /// </summary>
        public ProtoItem display_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        public int has_awards;

        /// <summary>
        /// Three slots are declared before init_fields and reset, covering the list, the single
        /// item and has_awards.
        /// </summary>
        public Proto51401801() {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Slot 0 is tagged 108 and slot 1 is tagged 8, both with the element type name
        /// "ProtoItem". Slot 2 is an int slot.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)108;
            protoField1.field_type_name = "ProtoItem";
            // Disposes each element before clearing the list so that the items go through the
            // factory's recycle path rather than being dropped. The count check skips the loop
            // when the list is already empty.
            if (this.awards_item != null && this.awards_item.Count > 0) {
                for (int index = 0; index < this.awards_item.Count; ++index) {
                    this.awards_item[index].Dispose();
                }

                this.awards_item.Clear();
            }

            // An unbound slot is pointed at awards_item. That happens on the first reset and after
            // Deserialize nulls the slot. Otherwise, whatever list the slot already refers to is
            // emptied.
            if (protoField1.object_value == null) {
                protoField1.object_value = (object)this.awards_item;
            } else {
                (protoField1.object_value as System.Collections.IList).Clear();
            }

            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)8;
            protoField2.field_type_name = "ProtoItem";
            // An existing display_item is reset in place rather than replaced. A null
            // display_item, which can follow a Deserialize whose slot held no ProtoItem, is
            // rebuilt through the factory.
            if (this.display_item != null) {
                this.display_item.reset();
            } else {
                this.display_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }

            // Binds slot 1 to the current display_item, so the slot and the member refer to the
            // same object after every reset.
            protoField2.object_value = (object)this.display_item;
            ProtoField protoField3 = this.m_field_list[2];
            protoField3.field_type = (ulong)1;
            protoField3.int32_value = 0;
            this.has_awards = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance()
                .recycle_instance<Proto51401801>("Proto51401801", (Proto51401801)this);
        }

        /// <summary>
        /// Rebinds slots 0 and 1 to the current members on each call, so a list or item the caller
        /// assigned to awards_item or display_item since the last reset is the one serialized.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].object_value = (object)this.awards_item;
            this.m_field_list[1].object_value = (object)this.display_item;
            this.m_field_list[2].int32_value = this.has_awards;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// reset runs first, disposing the old awards and resetting display_item, before
        /// unserialize_stream fills the slots.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            // Appends each element of the list left in slot 0 to awards_item, then clears that
            // list and nulls the slot. The next reset therefore binds the slot to awards_item
            // again. For example, a stream with two items leaves awards_item with two entries.
            ProtoField protoField2 = this.m_field_list[0];
            System.Collections.IList enumerable = protoField2.object_value as System.Collections.IList;
            protoField2.object_value = (object)null;
            if (enumerable != null) {
                for (int index = 0; index < enumerable.Count; ++index) {
                    this.awards_item.Add(enumerable[index] as ProtoItem);
                }

                enumerable.Clear();
            }

            ProtoField protoField3 = this.m_field_list[1];
            // The current display_item is disposed and then replaced by the object in slot 1. If
            // slot 1 holds null or a non-ProtoItem, display_item becomes null until reset rebuilds
            // it.
            if (this.display_item != null) {
                this.display_item.Dispose();
            }

            this.display_item = protoField3.object_value as ProtoItem;
            protoField3.object_value = (object)null;
            // has_awards is copied back from slot 2 after the object slots are handled.
            ProtoField protoField4 = this.m_field_list[2];
            this.has_awards = protoField4.int32_value;
        }
    }

    /// <summary>
    /// Four int slots in the order gold, money_type, recogn, never_confirm.
    /// </summary>
    public class Proto11400150 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int gold;
        public int money_type;
        public int recogn;
        public int never_confirm;

        /// <summary>
        /// Slot count four is set before init_fields and reset so that indexes 0 to 3 exist.
        /// </summary>
        public Proto11400150() {
            m_field_size = 4;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Tags all four slots as ints and zeroes both slots and members.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)1;
            protoField1.int32_value = 0;
            this.gold = 0;
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)1;
            protoField2.int32_value = 0;
            this.money_type = 0;
            ProtoField protoField3 = this.m_field_list[2];
            protoField3.field_type = (ulong)1;
            protoField3.int32_value = 0;
            this.recogn = 0;
            ProtoField protoField4 = this.m_field_list[3];
            protoField4.field_type = (ulong)1;
            protoField4.int32_value = 0;
            this.never_confirm = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11400150>("Proto11400150", (Proto11400150)this);
        }

        /// <summary>
        /// Copies gold, money_type, recogn and never_confirm into slots 0 to 3. For example, gold
        /// 50 and never_confirm 1 put 50 in slot 0 and 1 in slot 3.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.gold;
            this.m_field_list[1].int32_value = this.money_type;
            this.m_field_list[2].int32_value = this.recogn;
            this.m_field_list[3].int32_value = this.never_confirm;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Resets and decodes, then reads slots 0 to 3 back into the members in declaration order.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.gold = item.int32_value;
            ProtoField other = this.m_field_list[1];
            this.money_type = other.int32_value;
            ProtoField protoField1 = this.m_field_list[2];
            this.recogn = protoField1.int32_value;
            ProtoField protoField2 = this.m_field_list[3];
            this.never_confirm = protoField2.int32_value;
        }
    }

    /// <summary>
    /// Spreads eleven slots over three int counters, six List&lt;int&gt; members and two lists of
    /// pooled ProtoIntList objects. The int lists hold plain values, while the ProtoIntList
    /// elements are disposed on reset.
    /// </summary>
    public class Proto81401803 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int today_recharge;
        public List<int> rewards_state = new List<int>();
        public List<int> reward_list = new List<int>();
        public List<int> need_gold_list = new List<int>();
        public List<int> total_rewards_state = new List<int>();
        public int total_charge_count;
        public List<int> total_rewards_list = new List<int>();
        public List<int> total_rewards_count = new List<int>();
        public int sum;
        public List<ProtoIntList> effect_item_list = new List<ProtoIntList>();
        public List<ProtoIntList> total_effect_item_list = new List<ProtoIntList>();

        /// <summary>
        /// Eleven slots are declared before init_fields and reset, matching indexes 0 to 10 used
        /// below.
        /// </summary>
        public Proto81401803() {
            m_field_size = 11;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Slot order is today_recharge (0), four int lists (1 to 4), total_charge_count (5), two
        /// int lists (6 and 7), sum (8), and the two ProtoIntList lists (9 and 10).
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)1;
            protoField1.int32_value = 0;
            this.today_recharge = 0;
            // Int-list slots are tagged 101 and only cleared, because their elements need no
            // disposal. An unbound slot is bound to the member list, and otherwise the list the
            // slot already holds is emptied.
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)101;
            this.rewards_state.Clear();
            if (protoField2.object_value == null) {
                protoField2.object_value = (object)this.rewards_state;
            } else {
                (protoField2.object_value as System.Collections.IList).Clear();
            }

            // Same clear-then-bind step for reward_list in slot 2.
            ProtoField protoField3 = this.m_field_list[2];
            protoField3.field_type = (ulong)101;
            this.reward_list.Clear();
            if (protoField3.object_value == null) {
                protoField3.object_value = (object)this.reward_list;
            } else {
                (protoField3.object_value as System.Collections.IList).Clear();
            }

            // Same clear-then-bind step for need_gold_list in slot 3.
            ProtoField protoField4 = this.m_field_list[3];
            protoField4.field_type = (ulong)101;
            this.need_gold_list.Clear();
            if (protoField4.object_value == null) {
                protoField4.object_value = (object)this.need_gold_list;
            } else {
                (protoField4.object_value as System.Collections.IList).Clear();
            }

            // Same clear-then-bind step for total_rewards_state in slot 4.
            ProtoField protoField5 = this.m_field_list[4];
            protoField5.field_type = (ulong)101;
            this.total_rewards_state.Clear();
            if (protoField5.object_value == null) {
                protoField5.object_value = (object)this.total_rewards_state;
            } else {
                (protoField5.object_value as System.Collections.IList).Clear();
            }

            ProtoField protoField6 = this.m_field_list[5];
            protoField6.field_type = (ulong)1;
            protoField6.int32_value = 0;
            this.total_charge_count = 0;
            // total_rewards_list in slot 6 follows the int slot at index 5, so its index is one
            // past its position among the lists.
            ProtoField protoField7 = this.m_field_list[6];
            protoField7.field_type = (ulong)101;
            this.total_rewards_list.Clear();
            if (protoField7.object_value == null) {
                protoField7.object_value = (object)this.total_rewards_list;
            } else {
                (protoField7.object_value as System.Collections.IList).Clear();
            }

            // total_rewards_count takes slot 7 and is reset the same way as the other int lists.
            ProtoField protoField8 = this.m_field_list[7];
            protoField8.field_type = (ulong)101;
            this.total_rewards_count.Clear();
            if (protoField8.object_value == null) {
                protoField8.object_value = (object)this.total_rewards_count;
            } else {
                (protoField8.object_value as System.Collections.IList).Clear();
            }

            ProtoField protoField9 = this.m_field_list[8];
            protoField9.field_type = (ulong)1;
            protoField9.int32_value = 0;
            this.sum = 0;
            // Slot 9 is tagged 108 with element name "ProtoIntList". Its elements are disposed
            // before the list is cleared, as with pooled objects elsewhere in this file.
            ProtoField protoField10 = this.m_field_list[9];
            protoField10.field_type = (ulong)108;
            protoField10.field_type_name = "ProtoIntList";
            if (this.effect_item_list != null && this.effect_item_list.Count > 0) {
                for (int index = 0; index < this.effect_item_list.Count; ++index) {
                    this.effect_item_list[index].Dispose();
                }

                this.effect_item_list.Clear();
            }

            if (protoField10.object_value == null) {
                protoField10.object_value = (object)this.effect_item_list;
            } else {
                (protoField10.object_value as System.Collections.IList).Clear();
            }

            // Slot 10 gets the same dispose-then-clear treatment for total_effect_item_list.
            ProtoField protoField11 = this.m_field_list[10];
            protoField11.field_type = (ulong)108;
            protoField11.field_type_name = "ProtoIntList";
            if (this.total_effect_item_list != null && this.total_effect_item_list.Count > 0) {
                for (int index = 0; index < this.total_effect_item_list.Count; ++index) {
                    this.total_effect_item_list[index].Dispose();
                }

                this.total_effect_item_list.Clear();
            }

            if (protoField11.object_value == null) {
                protoField11.object_value = (object)this.total_effect_item_list;
            } else {
                (protoField11.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81401803>("Proto81401803", (Proto81401803)this);
        }

        /// <summary>
        /// Rebinds every list slot to the current member and copies the three int counters into
        /// slots 0, 5 and 8 before serializing.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.today_recharge;
            this.m_field_list[1].object_value = (object)this.rewards_state;
            this.m_field_list[2].object_value = (object)this.reward_list;
            this.m_field_list[3].object_value = (object)this.need_gold_list;
            this.m_field_list[4].object_value = (object)this.total_rewards_state;
            this.m_field_list[5].int32_value = this.total_charge_count;
            this.m_field_list[6].object_value = (object)this.total_rewards_list;
            this.m_field_list[7].object_value = (object)this.total_rewards_count;
            this.m_field_list[8].int32_value = this.sum;
            this.m_field_list[9].object_value = (object)this.effect_item_list;
            this.m_field_list[10].object_value = (object)this.total_effect_item_list;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// reset runs before decoding, so every list is empty and every counter is zero when
        /// unserialize_stream starts.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            // A single IList variable is reused for both ProtoIntList slots below.
            System.Collections.IList enumerable = (System.Collections.IList)null;
            ProtoField protoField2 = this.m_field_list[0];
            this.today_recharge = protoField2.int32_value;
            // Each int-list member is replaced by the list object found in its slot rather than
            // having values copied into it. The slot is then nulled, so the next reset binds the
            // slot to that new member list. For example, a decoded list [1, 0, 1] becomes
            // rewards_state itself.
            ProtoField protoField3 = this.m_field_list[1];
            this.rewards_state = protoField3.object_value as List<int>;
            protoField3.object_value = (object)null;
            ProtoField protoField4 = this.m_field_list[2];
            this.reward_list = protoField4.object_value as List<int>;
            protoField4.object_value = (object)null;
            ProtoField protoField5 = this.m_field_list[3];
            this.need_gold_list = protoField5.object_value as List<int>;
            protoField5.object_value = (object)null;
            ProtoField protoField6 = this.m_field_list[4];
            this.total_rewards_state = protoField6.object_value as List<int>;
            protoField6.object_value = (object)null;
            // The counter in slot 5 is read between the int lists, following the slot order.
            ProtoField protoField7 = this.m_field_list[5];
            this.total_charge_count = protoField7.int32_value;
            ProtoField protoField8 = this.m_field_list[6];
            this.total_rewards_list = protoField8.object_value as List<int>;
            protoField8.object_value = (object)null;
            ProtoField protoField9 = this.m_field_list[7];
            this.total_rewards_count = protoField9.object_value as List<int>;
            protoField9.object_value = (object)null;
            // sum comes from slot 8, just before the two object-list slots.
            ProtoField protoField10 = this.m_field_list[8];
            this.sum = protoField10.int32_value;
            // Unlike the int lists, the ProtoIntList slots are appended into the existing member
            // lists. effect_item_list therefore keeps the same list object across decodes, and the
            // slot list is cleared and detached.
            ProtoField protoField11 = this.m_field_list[9];
            enumerable = protoField11.object_value as System.Collections.IList;
            protoField11.object_value = (object)null;
            if (enumerable != null) {
                for (int index = 0; index < enumerable.Count; ++index) {
                    this.effect_item_list.Add(enumerable[index] as ProtoIntList);
                }

                enumerable.Clear();
            }

            // The same append, clear and null step repeats for total_effect_item_list in slot 10.
            ProtoField protoField12 = this.m_field_list[10];
            enumerable = protoField12.object_value as System.Collections.IList;
            protoField12.object_value = (object)null;
            if (enumerable != null) {
                for (int index = 0; index < enumerable.Count; ++index) {
                    this.total_effect_item_list.Add(enumerable[index] as ProtoIntList);
                }

                enumerable.Clear();
            }
        }
    }

    /// <summary>
    /// A single int slot holding reward_index.
    /// </summary>
    public class Proto11401804 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int reward_index;

        /// <summary>
        /// One slot is declared before init_fields and reset.
        /// </summary>
        public Proto11401804() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Zeroes slot 0 and reward_index, and tags the slot as an int.
        /// </summary>
        public void reset() {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = (ulong)1;
            protoField.int32_value = 0;
            this.reward_index = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11401804>("Proto11401804", (Proto11401804)this);
        }

        /// <summary>
        /// Copies reward_index into slot 0 just before serialization.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.reward_index;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Decodes after reset, so an absent reward_index reads as 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.reward_index = item.int32_value;
        }
    }

    /// <summary>
    /// A single int slot holding scene_id.
    /// </summary>
    public class Proto11400151 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int scene_id;

        /// <summary>
        /// One slot is declared before init_fields and reset.
        /// </summary>
        public Proto11400151() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Tags slot 0 as an int and zeroes it together with scene_id.
        /// </summary>
        public void reset() {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = (ulong)1;
            protoField.int32_value = 0;
            this.scene_id = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11400151>("Proto11400151", (Proto11400151)this);
        }

        /// <summary>
        /// scene_id is written to slot 0 and then serialized.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.scene_id;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Resets, decodes, and copies slot 0 into scene_id.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.scene_id = item.int32_value;
        }
    }

    /// <summary>
    /// Three int slots in the order enable, awrds_num, flag.
    /// </summary>
    public class Proto81401406 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int enable;
        public int awrds_num;
        public int flag;

        /// <summary>
        /// Slot count three is set before init_fields and reset so that indexes 0 to 2 exist.
        /// </summary>
        public Proto81401406() {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Zeroes the three int slots and their members.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)1;
            protoField1.int32_value = 0;
            this.enable = 0;
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)1;
            protoField2.int32_value = 0;
            this.awrds_num = 0;
            ProtoField protoField3 = this.m_field_list[2];
            protoField3.field_type = (ulong)1;
            protoField3.int32_value = 0;
            this.flag = 0;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81401406>("Proto81401406", (Proto81401406)this);
        }

        /// <summary>
        /// Copies enable, awrds_num and flag into slots 0, 1 and 2. For example, awrds_num 3 lands
        /// in slot 1.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.enable;
            this.m_field_list[1].int32_value = this.awrds_num;
            this.m_field_list[2].int32_value = this.flag;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// reset, decode, then read slots 0 to 2 back in declaration order.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.enable = item.int32_value;
            ProtoField other = this.m_field_list[1];
            this.awrds_num = other.int32_value;
            ProtoField protoField1 = this.m_field_list[2];
            this.flag = protoField1.int32_value;
        }
    }

    /// <summary>
    /// A single slot carrying a list of pooled ProtoDailyRecord objects.
    /// </summary>
    public class Proto81401407 : ProtoMessage, System.IDisposable, IObjectInPool {
        public List<ProtoDailyRecord> records = new List<ProtoDailyRecord>();

        /// <summary>
        /// One slot is declared before init_fields and reset, and the records list already exists
        /// from its field initializer.
        /// </summary>
        public Proto81401407() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Slot 0 is tagged 108 with element name "ProtoDailyRecord". Old records are disposed and
        /// cleared, and the slot is then bound to records or has its current list emptied.
        /// </summary>
        public void reset() {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = (ulong)108;
            protoField.field_type_name = "ProtoDailyRecord";
            if (this.records != null && this.records.Count > 0) {
                for (int index = 0; index < this.records.Count; ++index) {
                    this.records[index].Dispose();
                }

                this.records.Clear();
            }

            if (protoField.object_value == null) {
                protoField.object_value = (object)this.records;
            } else {
                (protoField.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81401407>("Proto81401407", (Proto81401407)this);
        }

        /// <summary>
        /// Rebinds slot 0 to records on each call, so a list the caller assigned is the one
        /// written.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].object_value = (object)this.records;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Appends the records decoded into slot 0 to the records member, then clears that list and
        /// nulls the slot. For example, a stream with three records leaves records holding three
        /// entries.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField protoField2 = this.m_field_list[0];
            System.Collections.IList enumerable = protoField2.object_value as System.Collections.IList;
            protoField2.object_value = (object)null;
            if (enumerable != null) {
                for (int index = 0; index < enumerable.Count; ++index) {
                    this.records.Add(enumerable[index] as ProtoDailyRecord);
                }

                enumerable.Clear();
            }
        }
    }

    /// <summary>
    /// Two long slots in the order attackor_id, defender_id. These use int64_value and code 2,
    /// where every other numeric slot in this file uses int32_value and code 1.
    /// </summary>
    public class Proto80400915 : ProtoMessage, System.IDisposable, IObjectInPool {
        public long attackor_id;
        public long defender_id;

        /// <summary>
        /// Two slots are declared before init_fields and reset.
        /// </summary>
        public Proto80400915() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Tags both slots with code 2 and zeroes the 64-bit slot values together with the members.
        /// </summary>
        public void reset() {
            ProtoField protoField1 = this.m_field_list[0];
            protoField1.field_type = (ulong)2;
            protoField1.int64_value = 0L;
            this.attackor_id = 0L;
            ProtoField protoField2 = this.m_field_list[1];
            protoField2.field_type = (ulong)2;
            protoField2.int64_value = 0L;
            this.defender_id = 0L;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80400915>("Proto80400915", (Proto80400915)this);
        }

        /// <summary>
        /// Writes attackor_id to slot 0 and defender_id to slot 1 through int64_value, so values
        /// beyond the int range keep their full width in the slots.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int64_value = this.attackor_id;
            this.m_field_list[1].int64_value = this.defender_id;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Resets, decodes, then copies the int64 values of slots 0 and 1 back into attackor_id and
        /// defender_id.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = this.m_field_list[0];
            this.attackor_id = item.int64_value;
            ProtoField other = this.m_field_list[1];
            this.defender_id = other.int64_value;
        }
    }
}
