/*
 * Pairs each public field of a message class with one slot of the inherited m_field_list, so the
 * base class's unserialize_stream and serialize_stream can read and write the slots while callers
 * use typed fields. Every class follows the same cycle: the constructor sets m_field_size, then
 * calls init_fields, then reset; reset stamps each slot's field_type and clears both the slot and
 * its field. Deserialize first calls reset, then unserialize_stream, then copies the slots into
 * the fields by index, and Serialize copies in the other direction before writing. Dispose passes
 * the instance to ProtoFactory.recycle_instance under its own class name. Three classes also own
 * nested objects or a list of them, which they create, reset or dispose as slots change hands.
 */
namespace Proto
{
    using System.Collections.Generic;

    /// <summary>
    /// Slots 0 to 3 map to killer_id, killer_name, bekill_id and bekill_name, in that order; reset,
    /// Deserialize and Serialize all rely on this same order, so adding or reordering a field means
    /// changing all three methods and m_field_size together.
    /// </summary>
    public class Proto80400920 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long killer_id;
        public string killer_name = "";
        public long bekill_id;
        public string bekill_name = "";
        /// <summary>
        /// m_field_size is assigned before init_fields runs, and reset indexes slots 0 to 3 right
        /// after, so the count here has to cover the highest index used in this class.
        /// </summary>
        public Proto80400920()
        {
            this.m_field_size = 4uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// After reset, unserialize_stream fills the slots and each one is copied into its field by
        /// position. For example, if the stream leaves 7 in slot 0's int64_value, killer_id becomes
        /// 7. If a slot is left as reset set it, its field gets 0 or "".
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Running reset before reading means values left over from an earlier use of this
            // instance cannot reach the fields through slots that the stream does not overwrite.
            this.reset();
            this.unserialize_stream(stream);
            // A single local is reused as a cursor over the slots, and each read takes the value
            // member matching the type that reset gave that slot.
            ProtoField item = null;
            item = this.m_field_list[0];
            this.killer_id = item.int64_value;
            item = this.m_field_list[1];
            this.killer_name = item.string_value;
            item = this.m_field_list[2];
            this.bekill_id = item.int64_value;
            item = this.m_field_list[3];
            this.bekill_name = item.string_value;
        }

        /// <summary>
        /// Disposing does not free anything here; it hands this instance to the factory's
        /// recycle_instance under its own class name string, so callers should stop using it
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400920>("Proto80400920", this);
        }
        /// <summary>
        /// Each slot is given its field_type together with the value member it will carry, and its
        /// public field is cleared at the same time. Both strings become "" rather than null, so
        /// callers never see a null name after reset.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.killer_id = 0L;
            item = this.m_field_list[1];
            item.field_type = 7uL;
            item.string_value = "";
            this.killer_name = "";
            item = this.m_field_list[2];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.bekill_id = 0L;
            item = this.m_field_list[3];
            item.field_type = 7uL;
            item.string_value = "";
            this.bekill_name = "";
        }

        /// <summary>
        /// Fields are copied into their slots just before serialize_stream runs, so a field changed
        /// after this point is not part of what gets written.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.killer_id;
            this.m_field_list[1].string_value = this.killer_name;
            this.m_field_list[2].int64_value = this.bekill_id;
            this.m_field_list[3].string_value = this.bekill_name;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Holds a single slot, boss_id, in slot 0.
    /// </summary>
    public class Proto80400921 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long boss_id;
        /// <summary>
        /// A size of 1 matches the only index, 0, that reset and the read and write paths touch.
        /// </summary>
        public Proto80400921()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// reset zeroes boss_id before the stream is read, so if slot 0 is not filled the result is
        /// 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.boss_id = item.int64_value;
        }

        /// <summary>
        /// The name string passed here matches this class name, like every other Dispose in this
        /// file.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400921>("Proto80400921", this);
        }

        /// <summary>
        /// Slot 0 gets the same type code used wherever an int64_value slot is set in this file.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.boss_id = 0L;
        }

        /// <summary>
        /// Writes boss_id into slot 0, then delegates the encoding to the base class.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.boss_id;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Five slots, the first an int32 and the rest alternating int64 id and string name: test_arg,
    /// red_id, red_name, bekill_id, bekill_name.
    /// </summary>
    public class Proto80400922 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int test_arg;
        public long red_id;
        public string red_name = "";
        public long bekill_id;
        public string bekill_name = "";
        /// <summary>
        /// reset touches indices 0 to 4, so m_field_size must be 5 or more before init_fields.
        /// </summary>
        public Proto80400922()
        {
            this.m_field_size = 5uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Reads each slot through the value member that reset paired with its type code. For
        /// example, slot 0 is read from int32_value and slot 1 from int64_value, so a mismatch
        /// there would read a member the stream did not fill.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.test_arg = item.int32_value;
            item = this.m_field_list[1];
            this.red_id = item.int64_value;
            item = this.m_field_list[2];
            this.red_name = item.string_value;
            item = this.m_field_list[3];
            this.bekill_id = item.int64_value;
            item = this.m_field_list[4];
            this.bekill_name = item.string_value;
        }

        /// <summary>
        /// The name string given to recycle_instance must match this type, since the generic
        /// argument and the string identify the same class.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400922>("Proto80400922", this);
        }

        /// <summary>
        /// Slot 0 is the only int32 slot here; the two name slots get "" in both the slot and the
        /// field, so Serialize writes empty strings rather than nulls until the fields are set.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.test_arg = 0;
            item = this.m_field_list[1];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.red_id = 0L;
            item = this.m_field_list[2];
            item.field_type = 7uL;
            item.string_value = "";
            this.red_name = "";
            item = this.m_field_list[3];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.bekill_id = 0L;
            item = this.m_field_list[4];
            item.field_type = 7uL;
            item.string_value = "";
            this.bekill_name = "";
        }

        /// <summary>
        /// The five assignments follow slot order 0 to 4, matching Deserialize, so a value written
        /// from one field comes back into the same field.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.test_arg;
            this.m_field_list[1].int64_value = this.red_id;
            this.m_field_list[2].string_value = this.red_name;
            this.m_field_list[3].int64_value = this.bekill_id;
            this.m_field_list[4].string_value = this.bekill_name;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Holds only role_id, an int64, in slot 0.
    /// </summary>
    public class Proto10100157 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        /// <summary>
        /// Constructor order: the size first, then init_fields, then reset, which fills slot 0's
        /// type and value.
        /// </summary>
        public Proto10100157()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// reset clears role_id before the stream fills slot 0, then role_id is taken from slot 0's
        /// int64_value.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.role_id = item.int64_value;
        }

        /// <summary>
        /// Hands the instance back through recycle_instance under the name "Proto10100157".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100157>("Proto10100157", this);
        }

        /// <summary>
        /// Clears slot 0 and role_id together so the two stay in step.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.role_id = 0L;
        }

        /// <summary>
        /// role_id is copied into slot 0 before serialize_stream, which has only the stream as its
        /// argument.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Seven slots: role_id and team_id (int64), role_name (string), then career, sex, pixel_x and
    /// pixel_y (int32). Slot positions 0 to 6 are shared by every method below.
    /// </summary>
    public class Proto80400404 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        public long team_id;
        public string role_name = "";
        public int career;
        public int sex;
        public int pixel_x;
        public int pixel_y;
        /// <summary>
        /// A size of 7 covers slots 0 to 6, the highest index reset touches.
        /// </summary>
        public Proto80400404()
        {
            this.m_field_size = 7uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Copies slots in index order. For example, with 120 in slot 5 and 80 in slot 6, pixel_x
        /// is 120 and pixel_y is 80, while any slot the stream left alone keeps the zero from
        /// reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.role_id = item.int64_value;
            item = this.m_field_list[1];
            this.team_id = item.int64_value;
            item = this.m_field_list[2];
            this.role_name = item.string_value;
            item = this.m_field_list[3];
            this.career = item.int32_value;
            item = this.m_field_list[4];
            this.sex = item.int32_value;
            item = this.m_field_list[5];
            this.pixel_x = item.int32_value;
            item = this.m_field_list[6];
            this.pixel_y = item.int32_value;
        }

        /// <summary>
        /// Returns this instance to the factory under its own name; fields keep their values until
        /// the next reset.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400404>("Proto80400404", this);
        }

        /// <summary>
        /// Four consecutive int32 slots (3 to 6) get the same type code and zero, so moving one of
        /// these fields to a wider type means changing its code here and its value member in
        /// Deserialize and Serialize.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.role_id = 0L;
            item = this.m_field_list[1];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.team_id = 0L;
            item = this.m_field_list[2];
            item.field_type = 7uL;
            item.string_value = "";
            this.role_name = "";
            item = this.m_field_list[3];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.career = 0;
            item = this.m_field_list[4];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.sex = 0;
            item = this.m_field_list[5];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.pixel_x = 0;
            item = this.m_field_list[6];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.pixel_y = 0;
        }

        /// <summary>
        /// Seven copies in slot order, then one write; role_name is passed as is, so if it has been
        /// set to null, null is what reaches slot 2.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].int64_value = this.team_id;
            this.m_field_list[2].string_value = this.role_name;
            this.m_field_list[3].int32_value = this.career;
            this.m_field_list[4].int32_value = this.sex;
            this.m_field_list[5].int32_value = this.pixel_x;
            this.m_field_list[6].int32_value = this.pixel_y;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Holds only role_id, an int64, in slot 0, the same shape as Proto10100157.
    /// </summary>
    public class Proto80400405 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        /// <summary>
        /// The size is set before init_fields so that slot 0 is there when reset runs.
        /// </summary>
        public Proto80400405()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Clears and then refills role_id from slot 0 after the stream has been read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.role_id = item.int64_value;
        }

        /// <summary>
        /// Returns this instance under the name "Proto80400405".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400405>("Proto80400405", this);
        }

        /// <summary>
        /// Sets slot 0's type code and zero, and mirrors the zero into role_id.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.role_id = 0L;
        }

        /// <summary>
        /// Copies role_id into slot 0 and writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Three slots: role_id (int64) followed by pixel_x and pixel_y (int32).
    /// </summary>
    public class Proto80400406 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        public int pixel_x;
        public int pixel_y;
        /// <summary>
        /// The size of 3 matches the indices 0 to 2 used below.
        /// </summary>
        public Proto80400406()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Each slot is read through the member matching its reset type: slot 0 as int64, slots 1
        /// and 2 as int32.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.role_id = item.int64_value;
            item = this.m_field_list[1];
            this.pixel_x = item.int32_value;
            item = this.m_field_list[2];
            this.pixel_y = item.int32_value;
        }

        /// <summary>
        /// Returns this instance under its own class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400406>("Proto80400406", this);
        }

        /// <summary>
        /// One int64 slot and two int32 slots are set up, each cleared along with its field.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.role_id = 0L;
            item = this.m_field_list[1];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.pixel_x = 0;
            item = this.m_field_list[2];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.pixel_y = 0;
        }

        /// <summary>
        /// Coordinates and id are copied into slots 0 to 2 in order before the write.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].int32_value = this.pixel_x;
            this.m_field_list[2].int32_value = this.pixel_y;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Holds only mover_id, an int64, in slot 0.
    /// </summary>
    public class Proto80400231 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long mover_id;
        /// <summary>
        /// Same construction order as the other classes: size, then init_fields, then reset.
        /// </summary>
        public Proto80400231()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// mover_id is zeroed by reset first, so a slot the stream leaves alone yields 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.mover_id = item.int64_value;
        }

        /// <summary>
        /// Passes this instance to recycle_instance as "Proto80400231".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400231>("Proto80400231", this);
        }

        /// <summary>
        /// Gives slot 0 its type code and clears mover_id.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.mover_id = 0L;
        }

        /// <summary>
        /// Copies mover_id into slot 0, then writes the slots.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.mover_id;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Five slots: role_id (int64), then flag, scene_id, pixel_x and pixel_y (int32).
    /// </summary>
    public class Proto10401305 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        public int flag;
        public int scene_id;
        public int pixel_x;
        public int pixel_y;
        /// <summary>
        /// reset indexes up to 4, which the size of 5 covers.
        /// </summary>
        public Proto10401305()
        {
            this.m_field_size = 5uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Copies slots 0 to 4 into role_id, flag, scene_id, pixel_x and pixel_y in that order; the
        /// order must match Serialize, or fields would swap between a write and a read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.role_id = item.int64_value;
            item = this.m_field_list[1];
            this.flag = item.int32_value;
            item = this.m_field_list[2];
            this.scene_id = item.int32_value;
            item = this.m_field_list[3];
            this.pixel_x = item.int32_value;
            item = this.m_field_list[4];
            this.pixel_y = item.int32_value;
        }

        /// <summary>
        /// Returns this instance under its class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10401305>("Proto10401305", this);
        }

        /// <summary>
        /// Slot 0 is the only int64 slot; slots 1 to 4 share the int32 type code.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.role_id = 0L;
            item = this.m_field_list[1];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.flag = 0;
            item = this.m_field_list[2];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.scene_id = 0;
            item = this.m_field_list[3];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.pixel_x = 0;
            item = this.m_field_list[4];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.pixel_y = 0;
        }

        /// <summary>
        /// Copies the five fields into slots in the same order Deserialize reads them.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].int32_value = this.flag;
            this.m_field_list[2].int32_value = this.scene_id;
            this.m_field_list[3].int32_value = this.pixel_x;
            this.m_field_list[4].int32_value = this.pixel_y;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Four int32 slots: gold, times, left_times and flag.
    /// </summary>
    public class Proto50401305 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int gold;
        public int times;
        public int left_times;
        public int flag;
        /// <summary>
        /// The size of 4 matches slots 0 to 3.
        /// </summary>
        public Proto50401305()
        {
            this.m_field_size = 4uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// All four slots are read from int32_value, so a value outside the int range has no wider
        /// member to land in.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.gold = item.int32_value;
            item = this.m_field_list[1];
            this.times = item.int32_value;
            item = this.m_field_list[2];
            this.left_times = item.int32_value;
            item = this.m_field_list[3];
            this.flag = item.int32_value;
        }

        /// <summary>
        /// Returns this instance as "Proto50401305".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50401305>("Proto50401305", this);
        }

        /// <summary>
        /// Every slot here gets the same type code, since all four fields are int.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.gold = 0;
            item = this.m_field_list[1];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.times = 0;
            item = this.m_field_list[2];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.left_times = 0;
            item = this.m_field_list[3];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.flag = 0;
        }

        /// <summary>
        /// Copies the four counters into slots 0 to 3, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.gold;
            this.m_field_list[1].int32_value = this.times;
            this.m_field_list[2].int32_value = this.left_times;
            this.m_field_list[3].int32_value = this.flag;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Holds only index, an int32, in slot 0.
    /// </summary>
    public class Proto11400153 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int index;
        /// <summary>
        /// Size 1, then init_fields, then reset, which sets up slot 0.
        /// </summary>
        public Proto11400153()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// index is zeroed by reset and then taken from slot 0's int32_value.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.index = item.int32_value;
        }

        /// <summary>
        /// Returns this instance under its own class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400153>("Proto11400153", this);
        }

        /// <summary>
        /// Slot 0 is typed as an int32 slot and cleared along with index.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.index = 0;
        }

        /// <summary>
        /// Copies index into slot 0 before the write.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.index;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Holds only new_tag, an int32, in slot 0.
    /// </summary>
    public class Proto51400153 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int new_tag;
        /// <summary>
        /// Standard construction order; slot 0 needs to be there when reset runs.
        /// </summary>
        public Proto51400153()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// new_tag comes from slot 0 after reset and unserialize_stream.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.new_tag = item.int32_value;
        }

        /// <summary>
        /// Returns this instance as "Proto51400153".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400153>("Proto51400153", this);
        }

        /// <summary>
        /// Sets the int32 type code on slot 0 and clears new_tag.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.new_tag = 0;
        }

        /// <summary>
        /// Copies new_tag into slot 0, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.new_tag;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Four slots: role_id (int64), then scene_id, pixel_x and pixel_y (int32).
    /// </summary>
    public class Proto50100157 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        public int scene_id;
        public int pixel_x;
        public int pixel_y;
        /// <summary>
        /// A size of 4 covers indices 0 to 3.
        /// </summary>
        public Proto50100157()
        {
            this.m_field_size = 4uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Reads slot 0 as int64 and slots 1 to 3 as int32, matching the types reset gave them.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.role_id = item.int64_value;
            item = this.m_field_list[1];
            this.scene_id = item.int32_value;
            item = this.m_field_list[2];
            this.pixel_x = item.int32_value;
            item = this.m_field_list[3];
            this.pixel_y = item.int32_value;
        }

        /// <summary>
        /// Returns this instance under its class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100157>("Proto50100157", this);
        }

        /// <summary>
        /// Clears all four slots and fields; the int64 slot comes first, like every other class
        /// here that starts with a role id.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.role_id = 0L;
            item = this.m_field_list[1];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.scene_id = 0;
            item = this.m_field_list[2];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.pixel_x = 0;
            item = this.m_field_list[3];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.pixel_y = 0;
        }

        /// <summary>
        /// Copies in slot order, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].int32_value = this.scene_id;
            this.m_field_list[2].int32_value = this.pixel_x;
            this.m_field_list[3].int32_value = this.pixel_y;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// The single slot carries a list of ProtoItem objects rather than a scalar. item_list owns its
    /// entries: reset disposes them, and Deserialize refills the list from whatever the stream put
    /// in the slot.
    /// </summary>
    public class Proto80400232 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created non-null at declaration, so reset's null check on item_list passes even on the
        /// first call from the constructor.
        /// </summary>
        public List<ProtoItem> item_list = new List<ProtoItem>();

        /// <summary>
        /// When the constructor calls reset, item_list is still empty, so nothing is disposed and
        /// slot 0's object_value is pointed at item_list.
        /// </summary>
        public Proto80400232()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// After reading, the slot's list is taken out and the slot is set to null so the slot no
        /// longer holds a reference to it. Each element is cast with as, so an entry that is not a
        /// ProtoItem goes into item_list as null. The source list is then cleared. For example, a
        /// slot list of 3 items yields item_list.Count == 3 and an empty source list.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            System.Collections.IList list = null;
            item = this.m_field_list[0];
            list = item.object_value as System.Collections.IList;
            // Nulling the slot here means the next reset takes its null branch and points the slot
            // back at item_list.
            item.object_value = null;
            // If the slot holds no IList after reading, item_list stays empty, as reset left it.
            if (list != null)
            {
                int index = 0;
                while (index < list.Count)
                {
                    this.item_list.Add(list[index] as ProtoItem);
                    index++;
                }
                list.Clear();
            }
        }

        /// <summary>
        /// Returns this instance under its class name; its listed items are disposed only by the
        /// next reset, not here.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400232>("Proto80400232", this);
        }

        /// <summary>
        /// Type code 108 and a type name mark this slot as holding ProtoItem elements. Each
        /// existing entry is disposed before the list is cleared, so entries handed out earlier
        /// must not be used after a reset.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 108uL;
            item.field_type_name = "ProtoItem";
            if ((this.item_list != null) && (this.item_list.Count > 0))
            {
                for (int i = 0; i < this.item_list.Count; i++)
                {
                    this.item_list[i].Dispose();
                }
                this.item_list.Clear();
            }
            // When the slot is empty it is pointed at item_list; otherwise the list already in the
            // slot is cleared, so the stream never starts from stale elements.
            if (item.object_value == null)
            {
                item.object_value = this.item_list;
            }
            else
            {
                (item.object_value as System.Collections.IList).Clear();
            }
        }

        /// <summary>
        /// The slot is pointed at item_list right before writing, covering the case where
        /// Deserialize left the slot null.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].object_value = this.item_list;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Holds only item_num, an int32, in slot 0.
    /// </summary>
    public class Proto11400010 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int item_num;
        /// <summary>
        /// Standard construction: size 1, init_fields, reset.
        /// </summary>
        public Proto11400010()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// item_num is zeroed by reset and then copied from slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.item_num = item.int32_value;
        }

        /// <summary>
        /// Returns this instance as "Proto11400010".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400010>("Proto11400010", this);
        }

        /// <summary>
        /// Sets slot 0's int32 type code and clears item_num.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.item_num = 0;
        }

        /// <summary>
        /// Copies item_num into slot 0, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.item_num;
            this.serialize_stream(stream);
        }


    }
    /// <summary>
    /// Three slots: rescue_sort and rescue_left (int32), then rescue_id (int64), so the int64 slot
    /// comes last here.
    /// </summary>
    public class Proto80400923 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int rescue_sort;
        public int rescue_left;
        public long rescue_id;
        /// <summary>
        /// A size of 3 covers slots 0 to 2.
        /// </summary>
        public Proto80400923()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Slot 2 is read from int64_value, unlike slots 0 and 1; swapping these members would read
        /// a value the stream did not fill.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.rescue_sort = item.int32_value;
            item = this.m_field_list[1];
            this.rescue_left = item.int32_value;
            item = this.m_field_list[2];
            this.rescue_id = item.int64_value;
        }

        /// <summary>
        /// Returns this instance under its class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400923>("Proto80400923", this);
        }

        /// <summary>
        /// Two int32 slots followed by one int64 slot, each cleared with its field.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.rescue_sort = 0;
            item = this.m_field_list[1];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.rescue_left = 0;
            item = this.m_field_list[2];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.rescue_id = 0L;
        }

        /// <summary>
        /// Copies the three fields into slots in order, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.rescue_sort;
            this.m_field_list[1].int32_value = this.rescue_left;
            this.m_field_list[2].int64_value = this.rescue_id;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Three slots: role_id (int64), state (int32), gather_good_id (int64).
    /// </summary>
    public class Proto80400320 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        public int state;
        public long gather_good_id;
        /// <summary>
        /// Size 3 matches the slots used by reset.
        /// </summary>
        public Proto80400320()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Reads slots 0 and 2 as int64 and slot 1 as int32, matching the codes reset set.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.role_id = item.int64_value;
            item = this.m_field_list[1];
            this.state = item.int32_value;
            item = this.m_field_list[2];
            this.gather_good_id = item.int64_value;
        }

        /// <summary>
        /// Returns this instance as "Proto80400320".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400320>("Proto80400320", this);
        }

        /// <summary>
        /// Clears the two ids and state in both slots and fields.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.role_id = 0L;
            item = this.m_field_list[1];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.state = 0;
            item = this.m_field_list[2];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.gather_good_id = 0L;
        }

        /// <summary>
        /// Copies in slot order before serialize_stream.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.m_field_list[1].int32_value = this.state;
            this.m_field_list[2].int64_value = this.gather_good_id;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Holds only id, an int64, in slot 0.
    /// </summary>
    public class Proto10400010 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long id;
        /// <summary>
        /// Standard construction order for a single slot.
        /// </summary>
        public Proto10400010()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// id is taken from slot 0 after reset and the stream read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.id = item.int64_value;
        }

        /// <summary>
        /// Returns this instance under its class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10400010>("Proto10400010", this);
        }

        /// <summary>
        /// Sets slot 0's int64 type code and clears id.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.id = 0L;
        }

        /// <summary>
        /// Copies id into slot 0, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.id;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Slot 1 carries a nested ProtoThreeObj in object_value, placed between two int64 slots; this
    /// class creates, resets or disposes that nested object as the slot changes hands.
    /// </summary>
    public class Proto50400010 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long gather_good_id;
        /// <summary>
        /// Created through the factory at declaration, before the constructor body runs, so the
        /// constructor's reset finds it non-null and resets it rather than creating a second one.
        /// </summary>
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        public long id;
        public Proto50400010()
        {
            this.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// After reading, the current other_info is disposed and replaced by the object the stream
        /// left in slot 1, and the slot is then nulled so only other_info refers to it. If the slot
        /// holds no ProtoThreeObj, other_info ends up null until the next reset creates a fresh
        /// one.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.gather_good_id = item.int64_value;
            item = this.m_field_list[1];
            if (this.other_info != null)
            {
                this.other_info.Dispose();
            }
            this.other_info = item.object_value as ProtoThreeObj;
            item.object_value = null;
            item = this.m_field_list[2];
            this.id = item.int64_value;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50400010>("Proto50400010", this);
        }

        /// <summary>
        /// Slot 1 gets code 8 and the nested type name, and other_info is reset in place or, if
        /// null, created anew. The slot is then pointed at it, so after every reset the slot and
        /// the field refer to the same object.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.gather_good_id = 0L;
            item = this.m_field_list[1];
            item.field_type = 8uL;
            item.field_type_name = "ProtoThreeObj";
            if (this.other_info != null)
            {
                this.other_info.reset();
            }
            else
            {
                this.other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            item.object_value = this.other_info;
            item = this.m_field_list[2];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.id = 0L;
        }

        /// <summary>
        /// Slot 1 is re-pointed at other_info because Deserialize leaves that slot null.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.gather_good_id;
            this.m_field_list[1].object_value = this.other_info;
            this.m_field_list[2].int64_value = this.id;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Holds only is_has_wedding, an int32, in slot 0.
    /// </summary>
    public class Proto80101407 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int is_has_wedding;
        /// <summary>
        /// Standard construction: size 1, init_fields, reset.
        /// </summary>
        public Proto80101407()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// is_has_wedding is zeroed by reset and then copied from slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.is_has_wedding = item.int32_value;
        }

        /// <summary>
        /// Returns this instance as "Proto80101407".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80101407>("Proto80101407", this);
        }

        /// <summary>
        /// Sets slot 0's int32 type code and clears the field.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.is_has_wedding = 0;
        }

        /// <summary>
        /// Copies is_has_wedding into slot 0, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.is_has_wedding;
            this.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Seven slots: item_id and item_num (int32), sender and receiver id and name pairs, and a
    /// nested ProtoThreeObj in the last slot, handled the same way as in Proto50400010.
    /// </summary>
    public class Proto80101408 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int item_id;
        public int item_num;
        public long sender_id;
        public string sender_name = "";
        public long receiver_id;
        public string receiver_name = "";
        /// <summary>
        /// Created at declaration, so the constructor's reset takes its non-null branch and only
        /// resets it.
        /// </summary>
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        public Proto80101408()
        {
            this.m_field_size = 7uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Scalars are copied from slots 0 to 5; then the old other_info is disposed and replaced
        /// by slot 6's object, and the slot is nulled. If slot 6 holds no ProtoThreeObj, other_info
        /// becomes null until reset recreates it.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.item_id = item.int32_value;
            item = this.m_field_list[1];
            this.item_num = item.int32_value;
            item = this.m_field_list[2];
            this.sender_id = item.int64_value;
            item = this.m_field_list[3];
            this.sender_name = item.string_value;
            item = this.m_field_list[4];
            this.receiver_id = item.int64_value;
            item = this.m_field_list[5];
            this.receiver_name = item.string_value;
            item = this.m_field_list[6];
            if (this.other_info != null)
            {
                this.other_info.Dispose();
            }
            this.other_info = item.object_value as ProtoThreeObj;
            item.object_value = null;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80101408>("Proto80101408", this);
        }

        /// <summary>
        /// Slots 3 and 5 hold strings and are cleared to ""; slot 6 is typed as a nested
        /// ProtoThreeObj, and other_info is reset or created and then placed in it.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.item_id = 0;
            item = this.m_field_list[1];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.item_num = 0;
            item = this.m_field_list[2];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.sender_id = 0L;
            item = this.m_field_list[3];
            item.field_type = 7uL;
            item.string_value = "";
            this.sender_name = "";
            item = this.m_field_list[4];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.receiver_id = 0L;
            item = this.m_field_list[5];
            item.field_type = 7uL;
            item.string_value = "";
            this.receiver_name = "";
            item = this.m_field_list[6];
            item.field_type = 8uL;
            item.field_type_name = "ProtoThreeObj";
            if (this.other_info != null)
            {
                this.other_info.reset();
            }
            else
            {
                this.other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            item.object_value = this.other_info;
        }

        /// <summary>
        /// Slot 6 is re-pointed at other_info because Deserialize leaves it null; without this the
        /// nested object would not be in the slots when the write runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.item_id;
            this.m_field_list[1].int32_value = this.item_num;
            this.m_field_list[2].int64_value = this.sender_id;
            this.m_field_list[3].string_value = this.sender_name;
            this.m_field_list[4].int64_value = this.receiver_id;
            this.m_field_list[5].string_value = this.receiver_name;
            this.m_field_list[6].object_value = this.other_info;
            this.serialize_stream(stream);
        }
    }
    /// <summary>
    /// Five slots: float_id, then two pairs of partner id (int64) and career (int32).
    /// </summary>
    public class Proto80101409 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long float_id;
        public long partner_id_1;
        public int partner_career_1;
        public long partner_id_2;
        public int partner_career_2;
        /// <summary>
        /// A size of 5 covers indices 0 to 4.
        /// </summary>
        public Proto80101409()
        {
            this.m_field_size = 5uL;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Copies the slots in order; the int64 and int32 slots alternate after slot 0, so each
        /// read has to use the member that matches its slot.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.float_id = item.int64_value;
            item = this.m_field_list[1];
            this.partner_id_1 = item.int64_value;
            item = this.m_field_list[2];
            this.partner_career_1 = item.int32_value;
            item = this.m_field_list[3];
            this.partner_id_2 = item.int64_value;
            item = this.m_field_list[4];
            this.partner_career_2 = item.int32_value;
        }

        /// <summary>
        /// Returns this instance under its class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80101409>("Proto80101409", this);
        }

        /// <summary>
        /// Clears all five slots, giving the id slots the int64 code and the career slots the int32
        /// code.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.float_id = 0L;
            item = this.m_field_list[1];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.partner_id_1 = 0L;
            item = this.m_field_list[2];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.partner_career_1 = 0;
            item = this.m_field_list[3];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.partner_id_2 = 0L;
            item = this.m_field_list[4];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.partner_career_2 = 0;
        }

        /// <summary>
        /// Copies the five fields into slots in the order Deserialize reads them, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.float_id;
            this.m_field_list[1].int64_value = this.partner_id_1;
            this.m_field_list[2].int32_value = this.partner_career_1;
            this.m_field_list[3].int64_value = this.partner_id_2;
            this.m_field_list[4].int32_value = this.partner_career_2;
            this.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Holds only role_id, an int64, in slot 0.
    /// </summary>
    public class Proto11402401 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        /// <summary>
        /// Standard construction order for a single int64 slot.
        /// </summary>
        public Proto11402401()
        {
            this.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// role_id is zeroed by reset and then copied from slot 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.role_id = item.int64_value;
        }

        /// <summary>
        /// Returns this instance as "Proto11402401".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11402401>("Proto11402401", this);
        }

        /// <summary>
        /// Sets slot 0's int64 type code and clears role_id.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.role_id = 0L;
        }

        /// <summary>
        /// Copies role_id into slot 0, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int64_value = this.role_id;
            this.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Two slots: respone_type (int32) first, then role_id (int64).
    /// </summary>
    public class Proto11402402 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int respone_type;
        public long role_id;
        /// <summary>
        /// A size of 2 covers slots 0 and 1.
        /// </summary>
        public Proto11402402()
        {
            this.m_field_size = 2uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Reads slot 0 as int32 and slot 1 as int64, in the order Serialize writes them.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField item = null;
            item = this.m_field_list[0];
            this.respone_type = item.int32_value;
            item = this.m_field_list[1];
            this.role_id = item.int64_value;
        }

        /// <summary>
        /// Returns this instance under its class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11402402>("Proto11402402", this);
        }

        /// <summary>
        /// Clears both slots and fields; the int32 slot comes first here, unlike the classes that
        /// lead with a role id.
        /// </summary>
        public void reset()
        {
            ProtoField item = this.m_field_list[0];
            item.field_type = 1uL;
            item.int32_value = 0;
            this.respone_type = 0;
            item = this.m_field_list[1];
            item.field_type = 2uL;
            item.int64_value = 0L;
            this.role_id = 0L;
        }

        /// <summary>
        /// Copies both fields into their slots, then writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].int32_value = this.respone_type;
            this.m_field_list[1].int64_value = this.role_id;
            this.serialize_stream(stream);
        }
    }

}
