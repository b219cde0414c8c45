/*
 * Defines several small message classes that follow one pattern. Each fixes a slot count, builds
 * its ProtoField list and uses reset to tag every slot with a type code and a zero or empty value.
 * Here type 1 goes with int32_value, 2 with int64_value, 6 with double_value, 7 with string_value
 * and 8 with a nested message in object_value. Deserialize resets, reads the stream into the slots
 * and copies them out to public fields; Serialize copies the fields in and writes the stream;
 * Dispose hands the object to ProtoFactory under its class name. ProtoShoutDetail also has to move
 * nested messages between its fields and its slots.
 */
namespace Proto
{
    /// <summary>
    /// Eight slots. role_id is in slot 0 as a 64-bit value and role_name is in slot 1 as a string.
    /// level, rank, score, camp_id, kill and flags fill slots 2 to 7 as 32-bit integers, in that
    /// order.
    /// </summary>
    public class ProtoSMBattleRankRec : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ProtoSMBattleRankRec()
        {
            // A count of 8 covers indices 0 to 7, which reset, Deserialize and Serialize use.
            this.m_field_size = (ulong) 8L;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// The string slot and role_name are set to an empty string rather than null. The number
        /// slots are set to zero, with slot 0 using int64_value because its tag is 2.
        /// </summary>
        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = this.m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.role_name = "";
            field = this.m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.level = 0;
            field = this.m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.rank = 0;
            field = this.m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.score = 0;
            field = this.m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.camp_id = 0;
            field = this.m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            this.kill = 0;
            field = this.m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            this.flags = 0;
        }

        public void Dispose()
        {
            Proto.ProtoFactory.Instance().recycle_instance<ProtoSMBattleRankRec>("ProtoSMBattleRankRec", this);
        }

        /// <summary>
        /// reset runs first, so slots the stream leaves unset come out as zero or an empty string.
        /// Each slot is then read with the accessor that matches the tag reset gave it: int64_value
        /// for slot 0, string_value for slot 1 and int32_value for slots 2 to 7.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.role_id = field.int64_value;
            field = this.m_field_list[1];
            this.role_name = field.string_value;
            field = this.m_field_list[2];
            this.level = field.int32_value;
            field = this.m_field_list[3];
            this.rank = field.int32_value;
            field = this.m_field_list[4];
            this.score = field.int32_value;
            field = this.m_field_list[5];
            this.camp_id = field.int32_value;
            field = this.m_field_list[6];
            this.kill = field.int32_value;
            field = this.m_field_list[7];
            this.flags = field.int32_value;
        }

        /// <summary>
        /// The indexes here mirror Deserialize, so each value returns to the same field it was
        /// written from.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].string_value = this.role_name;
            this.m_field_list[2].int32_value = this.level;
            this.m_field_list[3].int32_value = this.rank;
            this.m_field_list[4].int32_value = this.score;
            this.m_field_list[5].int32_value = this.camp_id;
            this.m_field_list[6].int32_value = this.kill;
            this.m_field_list[7].int32_value = this.flags;
            this.serialize_stream(stream);
        }

        /// <summary>
        /// The public fields are declared after the methods. Their declaration order has no effect
        /// on slot numbers, which come only from the indexes used in the methods.
        /// </summary>
        public int camp_id;

        public int flags;

        public int kill;

        public int level;

        public long role_id;

        public string role_name = "";

        public int rank;

        public int score;
    }
}

namespace Proto
{

    /// <summary>
    /// Four slots: first, second and win are strings in slots 0 to 2, and state is a 32-bit integer
    /// in slot 3.
    /// </summary>
    public class ProtoLWarItem : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public string first = "";

        public int state;

        public string second = "";

        public string win = "";

        public ProtoLWarItem()
        {
            this.m_field_size = (ulong) 4L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            this.first = "";
            field = this.m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.second = "";
            field = this.m_field_list[2];
            field.field_type = 7;
            field.string_value = "";
            this.win = "";
            field = this.m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.state = 0;
        }

        public void Dispose()
        {
            Proto.ProtoFactory.Instance().recycle_instance<ProtoLWarItem>("ProtoLWarItem", this);
        }

        /// <summary>
        /// Resets and then reads. The three strings are copied from string_value and state from
        /// int32_value, using the same indexes reset tagged.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.first = field.string_value;
            field = this.m_field_list[1];
            this.second = field.string_value;
            field = this.m_field_list[2];
            this.win = field.string_value;
            field = this.m_field_list[3];
            this.state = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].string_value = this.first;
            this.m_field_list[1].string_value = this.second;
            this.m_field_list[2].string_value = this.win;
            this.m_field_list[3].int32_value = this.state;
            this.serialize_stream(stream);
        }
    }
}

namespace Proto
{

    /// <summary>
    /// Uses the same slot layout as ProtoWorldBossRank below, but here role_id is a 32-bit slot
    /// (type 1) instead of 64-bit, and score is a 32-bit integer instead of a double. The slot
    /// types the two classes reset to therefore differ at slots 0 and 3.
    /// </summary>
    public class WorldBossRank : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public WorldBossRank()
        {
            this.m_field_size = (ulong) 4L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.role_id = 0;
            field = this.m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.role_name = "";
            field = this.m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.rank = 0;
            field = this.m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.score = 0;
        }

        public void Dispose()
        {
            Proto.ProtoFactory.Instance().recycle_instance<WorldBossRank>("WorldBossRank", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // role_id is an int here, so it is read through int32_value to match the type 1 tag
            // set in reset.
            this.role_id = field.int32_value;
            field = this.m_field_list[1];
            this.role_name = field.string_value;
            field = this.m_field_list[2];
            this.rank = field.int32_value;
            field = this.m_field_list[3];
            this.score = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.role_id;
            this.m_field_list[1].string_value = this.role_name;
            this.m_field_list[2].int32_value = this.rank;
            this.m_field_list[3].int32_value = this.score;
            this.serialize_stream(stream);
        }

        public int rank;

        public int role_id;

        public string role_name = "";

        public int score;
    }
}

namespace Proto
{

    /// <summary>
    /// Slot 0 uses type 2 and int64_value for role_id, and slot 3 uses type 6 and double_value for
    /// score. Changing either field's C# type means changing its tag in reset and its accessor in
    /// Deserialize and Serialize together.
    /// </summary>
    public class ProtoWorldBossRank : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public ProtoWorldBossRank()
        {
            this.m_field_size = (ulong) 4L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0L;
            this.role_id = 0L;
            field = this.m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            this.role_name = "";
            field = this.m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.rank = 0;
            field = this.m_field_list[3];
            field.field_type = 6;
            field.double_value = 0.0;
            this.score = 0.0;
        }

        public void Dispose()
        {
            Proto.ProtoFactory.Instance().recycle_instance<ProtoWorldBossRank>("ProtoWorldBossRank", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.role_id = field.int64_value;
            field = this.m_field_list[1];
            this.role_name = field.string_value;
            field = this.m_field_list[2];
            this.rank = field.int32_value;
            field = this.m_field_list[3];
            this.score = field.double_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].string_value = this.role_name;
            this.m_field_list[2].int32_value = this.rank;
            this.m_field_list[3].double_value = this.score;
            this.serialize_stream(stream);
        }

        public int rank;

        public long role_id;

        public string role_name = "";

        public double score;
    }
}

namespace Proto
{

    /// <summary>
    /// Four plain slots hold parse_type, single_value, single_id and single_content. Slots 4 to 6
    /// hold three nested messages, role_info, item_tips and attr_tips, each obtained from
    /// ProtoFactory by type name.
    /// </summary>
    public class ProtoShoutDetail : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the three children are created
        /// before reset is first called. If create_instance yields an object of the named type,
        /// reset then takes its reset-in-place branch; if the as cast yields null, reset creates
        /// the child again.
        /// </summary>
        public ProtoBrocastRole role_info = Proto.ProtoFactory.Instance().create_instance("ProtoBrocastRole") as Proto.ProtoBrocastRole;

        public ProtoItem item_tips = Proto.ProtoFactory.Instance().create_instance("ProtoItem") as Proto.ProtoItem;

        public ProtoRandAttr attr_tips = Proto.ProtoFactory.Instance().create_instance("ProtoRandAttr") as Proto.ProtoRandAttr;
        public int parse_type;

        public int single_value;

        public long single_id;

        public string single_content = "";

        public ProtoShoutDetail()
        {
            this.m_field_size = (ulong) 7L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.parse_type = 0;
            field = this.m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.single_value = 0;
            field = this.m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0L;
            this.single_id = 0L;
            field = this.m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            this.single_content = "";
            // Type 8 marks a nested-object slot. field_type_name carries the same type name that
            // is passed to create_instance for this child.
            field = this.m_field_list[4];
            field.field_type = 8;
            field.field_type_name = "ProtoBrocastRole";
            // An existing child is reset and reused. A null child, such as one left by a
            // Deserialize whose slot held nothing of this type, is created anew.
            if (this.role_info != null)
            {
                this.role_info.reset();
            } else {
                this.role_info = Proto.ProtoFactory.Instance().create_instance("ProtoBrocastRole") as Proto.ProtoBrocastRole;
            }

            // The slot points at the same object as role_info, so the stream calls see that child
            // through the slot.
            field.object_value = this.role_info;
            field = this.m_field_list[5];
            field.field_type = 8;
            field.field_type_name = "ProtoItem";
            if (this.item_tips != null)
            {
                this.item_tips.reset();
            } else {
                this.item_tips = Proto.ProtoFactory.Instance().create_instance("ProtoItem") as Proto.ProtoItem;
            }

            field.object_value = this.item_tips;
            field = this.m_field_list[6];
            field.field_type = 8;
            field.field_type_name = "ProtoRandAttr";
            if (this.attr_tips != null)
            {
                this.attr_tips.reset();
            } else {
                this.attr_tips = Proto.ProtoFactory.Instance().create_instance("ProtoRandAttr") as Proto.ProtoRandAttr;
            }

            field.object_value = this.attr_tips;
        }

        /// <summary>
        /// Only this object is passed to recycle_instance. role_info, item_tips and attr_tips are
        /// not disposed here and stay referenced by the fields.
        /// </summary>
        public void Dispose()
        {
            Proto.ProtoFactory.Instance().recycle_instance<ProtoShoutDetail>("ProtoShoutDetail", this);
        }

        /// <summary>
        /// The plain slots are copied as in the other classes. For each nested slot, the current
        /// child is disposed, the object found in the slot after unserialize_stream is cast and
        /// stored, and the slot is cleared. After this method, slots 4 to 6 no longer reference the
        /// children until reset or Serialize puts them back.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.parse_type = field.int32_value;
            field = this.m_field_list[1];
            this.single_value = field.int32_value;
            field = this.m_field_list[2];
            this.single_id = field.int64_value;
            field = this.m_field_list[3];
            this.single_content = field.string_value;
            field = this.m_field_list[4];
            // role_info can be null here if create_instance in reset did not yield a
            // ProtoBrocastRole, so Dispose is only called on a non-null child.
            if (this.role_info != null)
            {
                this.role_info.Dispose();
            }

            // as returns null when the slot holds nothing or an object of another type, so
            // role_info can be null after Deserialize. A later reset recreates it in that case.
            this.role_info = field.object_value as Proto.ProtoBrocastRole;
            // Once the slot is cleared, the child is held only through role_info. The same
            // dispose, take and clear sequence repeats below for item_tips in slot 5 and attr_tips
            // in slot 6.
            field.object_value = null;
            field = this.m_field_list[5];
            if (this.item_tips != null)
            {
                this.item_tips.Dispose();
            }

            this.item_tips = field.object_value as Proto.ProtoItem;
            field.object_value = null;
            field = this.m_field_list[6];
            if (this.attr_tips != null)
            {
                this.attr_tips.Dispose();
            }

            this.attr_tips = field.object_value as Proto.ProtoRandAttr;
            field.object_value = null;
        }

        /// <summary>
        /// Slots 4 to 6 are refilled from the child fields before serialize_stream, because
        /// Deserialize leaves them null. A null child is placed into its slot as it is.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.parse_type;
            this.m_field_list[1].int32_value = this.single_value;
            this.m_field_list[2].int64_value = this.single_id;
            this.m_field_list[3].string_value = this.single_content;
            this.m_field_list[4].object_value = this.role_info;
            this.m_field_list[5].object_value = this.item_tips;
            this.m_field_list[6].object_value = this.attr_tips;
            this.serialize_stream(stream);
        }
    }
}

namespace Proto
{

    /// <summary>
    /// Six 32-bit integer slots, in order script_sort, script_times, chapter_key, script_use_tick,
    /// protect_beast_index and reset_times. reset_times is an ordinary data slot (index 5), and
    /// reset sets it to 0 like every other field.
    /// </summary>
    public class ProtoScriptClean : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int script_sort;

        public int script_times;

        public int chapter_key;

        public int script_use_tick;

        public int protect_beast_index;

        public int reset_times;

        public ProtoScriptClean()
        {
            this.m_field_size = (ulong) 6L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.script_sort = 0;
            field = this.m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.script_times = 0;
            field = this.m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.chapter_key = 0;
            field = this.m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.script_use_tick = 0;
            field = this.m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.protect_beast_index = 0;
            field = this.m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.reset_times = 0;
        }

        public void Dispose()
        {
            Proto.ProtoFactory.Instance().recycle_instance<ProtoScriptClean>("ProtoScriptClean", this);
        }

        /// <summary>
        /// Resets, reads, then copies slots 0 to 5 through int32_value into the fields, using the
        /// same order as reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.script_sort = field.int32_value;
            field = this.m_field_list[1];
            this.script_times = field.int32_value;
            field = this.m_field_list[2];
            this.chapter_key = field.int32_value;
            field = this.m_field_list[3];
            this.script_use_tick = field.int32_value;
            field = this.m_field_list[4];
            this.protect_beast_index = field.int32_value;
            field = this.m_field_list[5];
            this.reset_times = field.int32_value;
        }

        /// <summary>
        /// Writes the six values into the same slot indexes that Deserialize reads them from, and
        /// then calls serialize_stream.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.script_sort;
            this.m_field_list[1].int32_value = this.script_times;
            this.m_field_list[2].int32_value = this.chapter_key;
            this.m_field_list[3].int32_value = this.script_use_tick;
            this.m_field_list[4].int32_value = this.protect_beast_index;
            this.m_field_list[5].int32_value = this.reset_times;
            this.serialize_stream(stream);
        }
    }
}
