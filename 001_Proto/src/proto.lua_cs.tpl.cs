/*
 * Defines pooled message classes that mirror their public fields into an inherited slot array,
 * m_field_list, so that the base class's serialize_stream and unserialize_stream can write and
 * read them. Each class runs the same cycle. The constructor sets the slot count, calls
 * init_fields, then reset. reset zeroes the fields and stamps each slot's type code, and Serialize
 * copies the fields into the slots before writing. Deserialize resets, reads, then copies the
 * slots back into the fields, moving lists and nested messages out of their slots by reference and
 * nulling those slots. Dispose hands the instance back to ProtoFactory under its own class name.
 */
namespace Proto {
    /// <summary>
    /// Holds nine slots: a ProtoTransferClient list at slot 0 and scalars at slots 1 to 8. Slot
    /// order follows the indices used in reset, Serialize and Deserialize, not the order of the
    /// declarations, so transfer is slot 0 even though it is declared last.
    /// </summary>
    public class Proto51403004 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int select_id;
        public int is_in_cool;
        public int is_in_transfer;
        public long transfer_tick;
        public int last;
        public int cool;
        public int open_reward;
        public int open_stage;
        /// <summary>
        /// This message owns the list's elements: reset calls Dispose on each one before clearing.
        /// A caller that keeps an element past reset or a later Deserialize therefore holds an
        /// object that has already been disposed.
        /// </summary>
        public System.Collections.Generic.List<ProtoTransferClient> transfer = new System.Collections.Generic.List<ProtoTransferClient>();

        public Proto51403004() {
              // The slot count is set before init_fields is called. reset and the serialize
              // methods index slots 0 to 8, so this value and those indices change together
              // whenever a field is added.
              m_field_size = 9ul;
              init_fields();
              // Calling reset here gives the slots their type codes and zero values from the
              // start, not only after the first Deserialize.
              reset();
        }

        /// <summary>
        /// Returns the message to its empty state and re-stamps every slot's type code. It can run
        /// on a fresh instance, a pooled one, or one just filled by Deserialize.
        /// </summary>
        public void reset() {
            ProtoField field = m_field_list[0];
            // The type name set next to code 108 names the element class of this list slot. The
            // same pairing recurs for every message list in this file.
            field.field_type = 108ul;
            field.field_type_name = "ProtoTransferClient";
            // Elements are disposed before Clear so they are released rather than simply dropped.
            // The null check covers a list that a caller has set to null.
            if (transfer != null && transfer.Count > 0) {
                for (int i = 0; i < transfer.Count; i++) {
                    transfer[i].Dispose();
                }
                transfer.Clear();
            }
            // After Deserialize this slot is null, so this branch links transfer back to it. If
            // the slot still holds some list, that list is emptied instead. Serialize re-links
            // transfer before writing in either case.
            if (field.object_value == null) {
                field.object_value = transfer;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }

            field = m_field_list[1];
            field.field_type = 1ul;
            // Each scalar is zeroed on the field and mirrored into its slot, so field and slot
            // agree even before Serialize copies them again.
            select_id = 0;
            field.int32_value = select_id;

            field = m_field_list[2];
            field.field_type = 1ul;
            is_in_cool = 0;
            field.int32_value = is_in_cool;

            field = m_field_list[3];
            field.field_type = 1ul;
            is_in_transfer = 0;
            field.int32_value = is_in_transfer;

            field = m_field_list[4];
            // Code 2 goes with int64_value, just as code 1 goes with int32_value. Throughout this
            // file a slot's code and the value member written to it are set as a pair.
            field.field_type = 2ul;
            transfer_tick = 0L;
            field.int64_value = transfer_tick;

            field = m_field_list[5];
            field.field_type = 1ul;
            last = 0;
            field.int32_value = last;

            field = m_field_list[6];
            field.field_type = 1ul;
            cool = 0;
            field.int32_value = cool;

            field = m_field_list[7];
            field.field_type = 1ul;
            open_reward = 0;
            field.int32_value = open_reward;

            field = m_field_list[8];
            field.field_type = 1ul;
            open_stage = 0;
            field.int32_value = open_stage;
        }

        /// <summary>
        /// Passes the instance to the factory's recycle_instance keyed by its class name. Dispose
        /// itself clears nothing, so the fields keep their values until reset or Deserialize runs.
        /// </summary>
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51403004>("Proto51403004", this);
        }

        /// <summary>
        /// Copies every public field into its slot first, because serialize_stream works from the
        /// slots. A field changed after this call shows up only when Serialize runs again. The list
        /// is placed by reference, not copied.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = transfer;
            m_field_list[1].int32_value = select_id;
            m_field_list[2].int32_value = is_in_cool;
            m_field_list[3].int32_value = is_in_transfer;
            m_field_list[4].int64_value = transfer_tick;
            m_field_list[5].int32_value = last;
            m_field_list[6].int32_value = cool;
            m_field_list[7].int32_value = open_reward;
            m_field_list[8].int32_value = open_stage;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            // reset runs first so every scalar starts at zero and transfer starts empty before
            // unserialize_stream fills the slots.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList _list = null;
            // The list found in slot 0 after reading is drained into transfer, then the slot is
            // nulled and that list cleared, leaving transfer as the single holder of the elements.
            // Example: a slot list of three clients gives transfer.Count of 3 and an empty slot
            // list.
            field = m_field_list[0];
            _list = field.object_value as System.Collections.IList;
            // Nulling the slot makes the next reset take its null branch and link transfer back to
            // it.
            field.object_value = null;
            // When the slot holds no list, transfer stays empty, as reset left it.
            if (_list != null) {
                for (int i = 0; i < _list.Count; i++) {
                    // The as cast turns an element of another type into a null entry instead of
                    // throwing.
                    transfer.Add(_list[i] as ProtoTransferClient);
                }
                _list.Clear();
            }
            field = m_field_list[1];
            select_id = field.int32_value;
            field = m_field_list[2];
            is_in_cool = field.int32_value;
            field = m_field_list[3];
            is_in_transfer = field.int32_value;
            field = m_field_list[4];
            transfer_tick = field.int64_value;
            field = m_field_list[5];
            last = field.int32_value;
            field = m_field_list[6];
            cool = field.int32_value;
            field = m_field_list[7];
            open_reward = field.int32_value;
            field = m_field_list[8];
            open_stage = field.int32_value;
        }
    }

    /// <summary>
    /// Single-slot message holding one 32-bit value, left_tick, at slot 0.
    /// </summary>
    public class Proto50100636 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int left_tick;

        public Proto50100636() {
              m_field_size = 1ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            left_tick = 0;
            field.int32_value = left_tick;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100636>("Proto50100636", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = left_tick;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            // reset puts slot 0 back to 0 before reading, so left_tick comes out as 0 unless
            // unserialize_stream stores a value there.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            left_tick = field.int32_value;
        }
    }

    /// <summary>
    /// Single-slot message carrying transfer_id, with the same reset, copy-in and copy-out cycle as
    /// the other one-field messages here.
    /// </summary>
    public class Proto11403005 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int transfer_id;

        public Proto11403005() {
              m_field_size = 1ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            transfer_id = 0;
            field.int32_value = transfer_id;
        }

        public void Dispose() {
            // The key string repeats the class name given as the type argument. In every Dispose
            // in this file the two are kept identical.
            ProtoFactory.Instance().recycle_instance<Proto11403005>("Proto11403005", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = transfer_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            transfer_id = field.int32_value;
        }
    }

    /// <summary>
    /// Single-slot message whose one field is named tansfer_id. That name is tied to slot 0 in
    /// reset, Serialize and Deserialize, so renaming it means changing all three.
    /// </summary>
    public class Proto51403005 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int tansfer_id;

        public Proto51403005() {
              m_field_size = 1ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            tansfer_id = 0;
            field.int32_value = tansfer_id;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51403005>("Proto51403005", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = tansfer_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            tansfer_id = field.int32_value;
        }
    }

    /// <summary>
    /// Three slots: a 64-bit transfer_tick at slot 0, then last and transfer_id as 32-bit values at
    /// slots 1 and 2.
    /// </summary>
    public class Proto51403006 : ProtoMessage, System.IDisposable, IObjectInPool {
        public long transfer_tick;
        public int last;
        public int transfer_id;

        public Proto51403006() {
              m_field_size = 3ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 2ul;
            transfer_tick = 0L;
            field.int64_value = transfer_tick;

            field = m_field_list[1];
            field.field_type = 1ul;
            last = 0;
            field.int32_value = last;

            field = m_field_list[2];
            field.field_type = 1ul;
            transfer_id = 0;
            field.int32_value = transfer_id;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51403006>("Proto51403006", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int64_value = transfer_tick;
            m_field_list[1].int32_value = last;
            m_field_list[2].int32_value = transfer_id;
            serialize_stream(stream);
        }

        /// <summary>
        /// Each field reads only its own slot, so the read order just mirrors the slot indices and
        /// carries no dependency between fields.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            transfer_tick = field.int64_value;
            field = m_field_list[1];
            last = field.int32_value;
            field = m_field_list[2];
            transfer_id = field.int32_value;
        }
    }

    /// <summary>
    /// Single-slot message carrying activity_id as a 32-bit value.
    /// </summary>
    public class Proto10100220 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int activity_id;

        public Proto10100220() {
              m_field_size = 1ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            activity_id = 0;
            field.int32_value = activity_id;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10100220>("Proto10100220", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = activity_id;
            serialize_stream(stream);
        }

        /// <summary>
        /// As in every message here, reset runs before reading, so the previous activity_id never
        /// survives a Deserialize.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            activity_id = field.int32_value;
        }
    }

    /// <summary>
    /// Eight slots: a PActTastList message list at slot 0, five 32-bit scalars at slots 1 to 5, an
    /// int list at slot 6 and is_open at slot 7. is_open sits last even though it is declared
    /// before both lists.
    /// </summary>
    public class Proto50100220 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int person_gold;
        public int server_gold;
        public int activity_left_time;
        public int today_left_time;
        public int person_gold_plus;
        public int is_open;
        /// <summary>
        /// Owned like the other message lists: reset disposes each element before clearing, and
        /// Deserialize appends into this same list object.
        /// </summary>
        public System.Collections.Generic.List<PActTastList> task_list = new System.Collections.Generic.List<PActTastList>();
        /// <summary>
        /// Deserialize replaces this reference with the list taken from slot 6. Code that captured
        /// the old list object no longer sees the message's contents after a read.
        /// </summary>
        public System.Collections.Generic.List<int> act_reward_item = new System.Collections.Generic.List<int>();

        public Proto50100220() {
              m_field_size = 8ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 108ul;
            field.field_type_name = "PActTastList";
            if (task_list != null && task_list.Count > 0) {
                for (int i = 0; i < task_list.Count; i++) {
                    task_list[i].Dispose();
                }
                task_list.Clear();
            }
            if (field.object_value == null) {
                field.object_value = task_list;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }

            field = m_field_list[1];
            field.field_type = 1ul;
            person_gold = 0;
            field.int32_value = person_gold;

            field = m_field_list[2];
            field.field_type = 1ul;
            server_gold = 0;
            field.int32_value = server_gold;

            field = m_field_list[3];
            field.field_type = 1ul;
            activity_left_time = 0;
            field.int32_value = activity_left_time;

            field = m_field_list[4];
            field.field_type = 1ul;
            today_left_time = 0;
            field.int32_value = today_left_time;

            field = m_field_list[5];
            field.field_type = 1ul;
            person_gold_plus = 0;
            field.int32_value = person_gold_plus;

            field = m_field_list[6];
            // Code 101 marks this int list. Its elements are plain ints, so reset only clears them
            // and disposes nothing.
            field.field_type = 101ul;
            act_reward_item.Clear();
            // act_reward_item was cleared just above, and any list still in the slot is cleared
            // here, so both end up empty whether or not they are the same object.
            if (field.object_value == null) {
                field.object_value = act_reward_item;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }

            field = m_field_list[7];
            field.field_type = 1ul;
            is_open = 0;
            field.int32_value = is_open;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100220>("Proto50100220", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = task_list;
            m_field_list[1].int32_value = person_gold;
            m_field_list[2].int32_value = server_gold;
            m_field_list[3].int32_value = activity_left_time;
            m_field_list[4].int32_value = today_left_time;
            m_field_list[5].int32_value = person_gold_plus;
            m_field_list[6].object_value = act_reward_item;
            m_field_list[7].int32_value = is_open;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList _list = null;
            field = m_field_list[0];
            _list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (_list != null) {
                for (int i = 0; i < _list.Count; i++) {
                    // Appending instead of replacing keeps the same task_list object, which reset
                    // emptied at the start of this method.
                    task_list.Add(_list[i] as PActTastList);
                }
                _list.Clear();
            }
            field = m_field_list[1];
            person_gold = field.int32_value;
            field = m_field_list[2];
            server_gold = field.int32_value;
            field = m_field_list[3];
            activity_left_time = field.int32_value;
            field = m_field_list[4];
            today_left_time = field.int32_value;
            field = m_field_list[5];
            person_gold_plus = field.int32_value;
            field = m_field_list[6];
            // The int list is adopted whole from the slot rather than copied item by item as
            // task_list is. A slot holding anything other than a List<int> yields null through the
            // as cast.
            act_reward_item = field.object_value as System.Collections.Generic.List<int>;
            // Nulling the slot stops it from sharing the list with act_reward_item, and lets the
            // next reset re-link act_reward_item through its null branch.
            field.object_value = null;
            field = m_field_list[7];
            is_open = field.int32_value;
        }
    }

    /// <summary>
    /// Two 32-bit slots: activity_id at slot 0, then index at slot 1.
    /// </summary>
    public class Proto10100221 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int activity_id;
        public int index;

        public Proto10100221() {
              m_field_size = 2ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            activity_id = 0;
            field.int32_value = activity_id;

            field = m_field_list[1];
            field.field_type = 1ul;
            index = 0;
            field.int32_value = index;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10100221>("Proto10100221", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = activity_id;
            m_field_list[1].int32_value = index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            activity_id = field.int32_value;
            field = m_field_list[1];
            index = field.int32_value;
        }
    }

    /// <summary>
    /// Two 32-bit slots: buy_type at slot 0, then hickty_id at slot 1.
    /// </summary>
    public class Proto10404005 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int buy_type;
        public int hickty_id;

        public Proto10404005() {
              m_field_size = 2ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            buy_type = 0;
            field.int32_value = buy_type;

            field = m_field_list[1];
            field.field_type = 1ul;
            hickty_id = 0;
            field.int32_value = hickty_id;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10404005>("Proto10404005", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = buy_type;
            m_field_list[1].int32_value = hickty_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            buy_type = field.int32_value;
            field = m_field_list[1];
            hickty_id = field.int32_value;
        }
    }

    /// <summary>
    /// Fifteen slots of 64-bit and 32-bit scalars, two strings and two lists of 64-bit values. Slot
    /// order interleaves these differently from the declarations: for example, my_league is slot 1
    /// and enemy_league is slot 7.
    /// </summary>
    public class Proto80404006 : ProtoMessage, System.IDisposable, IObjectInPool {
        public long player_score;
        public long league_score;
        public long my_res_score;
        public int crt_hickty_level;
        public long center_relive_belongto;
        public long center_relive_crt_blood;
        public long enemy_league_score;
        public int left_time;
        public int camp_id;
        public int reward_id;
        public int arrive_score;
        /// <summary>
        /// Starts as an empty string rather than null, and reset sets it back to empty each time,
        /// as it does for enemy_league.
        /// </summary>
        public string my_league = "";
        public string enemy_league = "";
        /// <summary>
        /// Replaced wholesale by the list in slot 9 on each Deserialize; tower_surplus_num is
        /// replaced the same way from slot 10.
        /// </summary>
        public System.Collections.Generic.List<long> flags_crt_blood = new System.Collections.Generic.List<long>();
        public System.Collections.Generic.List<long> tower_surplus_num = new System.Collections.Generic.List<long>();

        public Proto80404006() {
              // Fifteen is the highest slot index used below, 14, plus one.
              m_field_size = 15ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 2ul;
            player_score = 0L;
            field.int64_value = player_score;

            field = m_field_list[1];
            // Code 7 pairs with string_value for both league-name slots.
            field.field_type = 7ul;
            my_league = "";
            field.string_value = my_league;

            field = m_field_list[2];
            field.field_type = 2ul;
            league_score = 0L;
            field.int64_value = league_score;

            field = m_field_list[3];
            field.field_type = 2ul;
            my_res_score = 0L;
            field.int64_value = my_res_score;

            field = m_field_list[4];
            field.field_type = 1ul;
            crt_hickty_level = 0;
            field.int32_value = crt_hickty_level;

            field = m_field_list[5];
            field.field_type = 2ul;
            center_relive_belongto = 0L;
            field.int64_value = center_relive_belongto;

            field = m_field_list[6];
            field.field_type = 2ul;
            center_relive_crt_blood = 0L;
            field.int64_value = center_relive_crt_blood;

            field = m_field_list[7];
            field.field_type = 7ul;
            enemy_league = "";
            field.string_value = enemy_league;

            field = m_field_list[8];
            field.field_type = 2ul;
            enemy_league_score = 0L;
            field.int64_value = enemy_league_score;

            field = m_field_list[9];
            // Code 102 marks the two long-list slots. Each list is cleared both on the field and
            // on whatever list the slot still holds.
            field.field_type = 102ul;
            flags_crt_blood.Clear();
            if (field.object_value == null) {
                field.object_value = flags_crt_blood;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }

            field = m_field_list[10];
            field.field_type = 102ul;
            tower_surplus_num.Clear();
            if (field.object_value == null) {
                field.object_value = tower_surplus_num;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }

            field = m_field_list[11];
            field.field_type = 1ul;
            left_time = 0;
            field.int32_value = left_time;

            field = m_field_list[12];
            field.field_type = 1ul;
            camp_id = 0;
            field.int32_value = camp_id;

            field = m_field_list[13];
            field.field_type = 1ul;
            reward_id = 0;
            field.int32_value = reward_id;

            field = m_field_list[14];
            field.field_type = 1ul;
            arrive_score = 0;
            field.int32_value = arrive_score;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto80404006>("Proto80404006", this);
        }

        /// <summary>
        /// Strings and lists go into their slots by reference, scalars by value. All fifteen slots
        /// are refreshed before serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int64_value = player_score;
            m_field_list[1].string_value = my_league;
            m_field_list[2].int64_value = league_score;
            m_field_list[3].int64_value = my_res_score;
            m_field_list[4].int32_value = crt_hickty_level;
            m_field_list[5].int64_value = center_relive_belongto;
            m_field_list[6].int64_value = center_relive_crt_blood;
            m_field_list[7].string_value = enemy_league;
            m_field_list[8].int64_value = enemy_league_score;
            m_field_list[9].object_value = flags_crt_blood;
            m_field_list[10].object_value = tower_surplus_num;
            m_field_list[11].int32_value = left_time;
            m_field_list[12].int32_value = camp_id;
            m_field_list[13].int32_value = reward_id;
            m_field_list[14].int32_value = arrive_score;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            player_score = field.int64_value;
            field = m_field_list[1];
            // my_league takes whatever string the slot holds after reading. reset put an empty
            // string there first.
            my_league = field.string_value;
            field = m_field_list[2];
            league_score = field.int64_value;
            field = m_field_list[3];
            my_res_score = field.int64_value;
            field = m_field_list[4];
            crt_hickty_level = field.int32_value;
            field = m_field_list[5];
            center_relive_belongto = field.int64_value;
            field = m_field_list[6];
            center_relive_crt_blood = field.int64_value;
            field = m_field_list[7];
            enemy_league = field.string_value;
            field = m_field_list[8];
            enemy_league_score = field.int64_value;
            field = m_field_list[9];
            // The list is taken from the slot rather than copied, and the slot is nulled so only
            // this field refers to it.
            flags_crt_blood = field.object_value as System.Collections.Generic.List<long>;
            field.object_value = null;
            field = m_field_list[10];
            tower_surplus_num = field.object_value as System.Collections.Generic.List<long>;
            field.object_value = null;
            field = m_field_list[11];
            left_time = field.int32_value;
            field = m_field_list[12];
            camp_id = field.int32_value;
            field = m_field_list[13];
            reward_id = field.int32_value;
            field = m_field_list[14];
            arrive_score = field.int32_value;
        }
    }

    /// <summary>
    /// Single-slot message carrying transfer_id as a 32-bit value at slot 0.
    /// </summary>
    public class Proto81400801 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int transfer_id;

        public Proto81400801() {
              m_field_size = 1ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            transfer_id = 0;
            field.int32_value = transfer_id;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto81400801>("Proto81400801", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = transfer_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            transfer_id = field.int32_value;
        }
    }

    /// <summary>
    /// Single-slot message carrying a 32-bit reply at slot 0.
    /// </summary>
    public class Proto50404006 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int reply;

        public Proto50404006() {
              m_field_size = 1ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            reply = 0;
            field.int32_value = reply;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50404006>("Proto50404006", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = reply;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            reply = field.int32_value;
        }
    }

    /// <summary>
    /// Single-slot message carrying open_reward at slot 0. It shares that field name with slot 7 of
    /// Proto51403004, but the two classes keep separate slots.
    /// </summary>
    public class Proto51403007 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int open_reward;

        public Proto51403007() {
              m_field_size = 1ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            open_reward = 0;
            field.int32_value = open_reward;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51403007>("Proto51403007", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = open_reward;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            open_reward = field.int32_value;
        }
    }

    /// <summary>
    /// Single-slot message carrying transfer_id, laid out identically to Proto81400801 and
    /// Proto51403008.
    /// </summary>
    public class Proto11403008 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int transfer_id;

        public Proto11403008() {
              m_field_size = 1ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            transfer_id = 0;
            field.int32_value = transfer_id;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto11403008>("Proto11403008", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = transfer_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            transfer_id = field.int32_value;
        }
    }

    /// <summary>
    /// Single-slot message carrying transfer_id at slot 0, with the same cycle as the other
    /// one-field messages.
    /// </summary>
    public class Proto51403008 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int transfer_id;

        public Proto51403008() {
              m_field_size = 1ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            transfer_id = 0;
            field.int32_value = transfer_id;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto51403008>("Proto51403008", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = transfer_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            transfer_id = field.int32_value;
        }
    }

    /// <summary>
    /// Two 32-bit slots: act_id at slot 0, then page at slot 1.
    /// </summary>
    public class Proto10100222 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int act_id;
        public int page;

        public Proto10100222() {
              m_field_size = 2ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            act_id = 0;
            field.int32_value = act_id;

            field = m_field_list[1];
            field.field_type = 1ul;
            page = 0;
            field.int32_value = page;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto10100222>("Proto10100222", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = act_id;
            m_field_list[1].int32_value = page;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            act_id = field.int32_value;
            field = m_field_list[1];
            page = field.int32_value;
        }
    }

    /// <summary>
    /// Seven slots: single nested messages at slots 2 and 4, a ProtoRechargeRank list at slot 3,
    /// and 32-bit scalars in the remaining slots. The nested objects are created by ProtoFactory
    /// from their type names.
    /// </summary>
    public class Proto50100222 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int first_type;
        public int system_tick;
        public int cur_page;
        public int total_page;
        /// <summary>
        /// Created through the factory at construction so that reset can reset this instance in
        /// place. If the cast yields null, reset's else branch asks the factory again.
        /// </summary>
        public ProtoBackActInfo act_info = ProtoFactory.Instance().create_instance("ProtoBackActInfo") as ProtoBackActInfo;
        public System.Collections.Generic.List<ProtoRechargeRank> rank_info = new System.Collections.Generic.List<ProtoRechargeRank>();
        public ProtoRechargeRank my_rank = ProtoFactory.Instance().create_instance("ProtoRechargeRank") as ProtoRechargeRank;

        public Proto50100222() {
              m_field_size = 7ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            field.field_type = 1ul;
            first_type = 0;
            field.int32_value = first_type;

            field = m_field_list[1];
            field.field_type = 1ul;
            system_tick = 0;
            field.int32_value = system_tick;

            field = m_field_list[2];
            // Code 8 with a type name is used for a single nested message, while 108 is used for a
            // list of them.
            field.field_type = 8ul;
            field.field_type_name = "ProtoBackActInfo";
            // An existing act_info is reset in place, and only a null one is replaced with a new
            // factory instance. The slot is then pointed at it unconditionally, unlike list slots,
            // which keep any list already there.
            if (act_info != null) {
                act_info.reset();
            } else {
                act_info = ProtoFactory.Instance().create_instance("ProtoBackActInfo") as ProtoBackActInfo;
            }
            field.object_value = act_info;

            field = m_field_list[3];
            field.field_type = 108ul;
            field.field_type_name = "ProtoRechargeRank";
            if (rank_info != null && rank_info.Count > 0) {
                for (int i = 0; i < rank_info.Count; i++) {
                    rank_info[i].Dispose();
                }
                rank_info.Clear();
            }
            if (field.object_value == null) {
                field.object_value = rank_info;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }

            field = m_field_list[4];
            field.field_type = 8ul;
            field.field_type_name = "ProtoRechargeRank";
            // my_rank goes through the same reuse-or-create step, so after reset both object slots
            // hold the fields' own instances.
            if (my_rank != null) {
                my_rank.reset();
            } else {
                my_rank = ProtoFactory.Instance().create_instance("ProtoRechargeRank") as ProtoRechargeRank;
            }
            field.object_value = my_rank;

            field = m_field_list[5];
            field.field_type = 1ul;
            cur_page = 0;
            field.int32_value = cur_page;

            field = m_field_list[6];
            field.field_type = 1ul;
            total_page = 0;
            field.int32_value = total_page;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100222>("Proto50100222", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].int32_value = first_type;
            m_field_list[1].int32_value = system_tick;
            m_field_list[2].object_value = act_info;
            m_field_list[3].object_value = rank_info;
            m_field_list[4].object_value = my_rank;
            m_field_list[5].int32_value = cur_page;
            m_field_list[6].int32_value = total_page;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList _list = null;
            field = m_field_list[0];
            first_type = field.int32_value;
            field = m_field_list[1];
            system_tick = field.int32_value;
            field = m_field_list[2];
            // The current act_info is disposed and replaced by the object in slot 2, then the slot
            // is nulled so only act_info refers to it. If the slot does not hold a
            // ProtoBackActInfo, act_info becomes null.
            if (act_info != null) {
                act_info.Dispose();
            }
            act_info = field.object_value as ProtoBackActInfo;
            field.object_value = null;
            field = m_field_list[3];
            _list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (_list != null) {
                for (int i = 0; i < _list.Count; i++) {
                    // rank_info, emptied by reset, receives the slot list's elements in their
                    // order, and the slot list is cleared afterwards.
                    rank_info.Add(_list[i] as ProtoRechargeRank);
                }
                _list.Clear();
            }
            field = m_field_list[4];
            // my_rank follows the same dispose-then-adopt step as act_info, using slot 4.
            if (my_rank != null) {
                my_rank.Dispose();
            }
            my_rank = field.object_value as ProtoRechargeRank;
            field.object_value = null;
            field = m_field_list[5];
            cur_page = field.int32_value;
            field = m_field_list[6];
            total_page = field.int32_value;
        }
    }

    /// <summary>
    /// Two slots: an int list, act_list, at slot 0 and type at slot 1, the reverse of their
    /// declared order.
    /// </summary>
    public class Proto50100251 : ProtoMessage, System.IDisposable, IObjectInPool {
        public int type;
        public System.Collections.Generic.List<int> act_list = new System.Collections.Generic.List<int>();

        public Proto50100251() {
              m_field_size = 2ul;
              init_fields();
              reset();
        }

        public void reset() {
            ProtoField field = m_field_list[0];
            // Code 101 again marks an int list, as in Proto50100220, so reset only clears it.
            field.field_type = 101ul;
            act_list.Clear();
            if (field.object_value == null) {
                field.object_value = act_list;
            } else {
                (field.object_value as System.Collections.IList).Clear();
            }

            field = m_field_list[1];
            field.field_type = 1ul;
            type = 0;
            field.int32_value = type;
        }

        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<Proto50100251>("Proto50100251", this);
        }

        public override void Serialize(ProtoWriterStream stream) {
            m_field_list[0].object_value = act_list;
            m_field_list[1].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream) {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // act_list adopts the list from slot 0, and the slot is nulled so the next reset
            // re-links act_list to it.
            act_list = field.object_value as System.Collections.Generic.List<int>;
            field.object_value = null;
            field = m_field_list[1];
            type = field.int32_value;
        }
    }
}
