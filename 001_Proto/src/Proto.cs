/*
 * Defines pooled message classes built on a ProtoMessage base, each pairing typed public members
 * with a positional m_field_list of slots. The constructor stores the slot count, calls
 * init_fields, then calls reset. reset fixes every slot's field_type and zeroes both slot and
 * member. Serialize copies members into slots before calling serialize_stream, and Deserialize
 * calls reset, then unserialize_stream, then copies slots back into members. Nested objects and
 * lists move between slot and member by reference, with displaced instances passed to Dispose,
 * while each message's own Dispose hands it back to ProtoFactory under its class name.
 */
namespace Proto
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Carries a 64-bit fighter_id in slot 0 and a 32-bit model in slot 1; it is the only class
    /// here with an int64 slot, so slot 0 is read and written through int64_value rather than
    /// int32_value.
    /// </summary>
    public class Proto80405101 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long fighter_id;
        public int model;

        public Proto80405101()
        {
            // reset indexes m_field_list at 0 and 1, so the slot count is stored and init_fields
            // called before reset runs; the same order appears in every constructor in this file.
            base.m_field_size = 2uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Sets each slot's field_type and clears both the slot value and the matching member;
        /// Serialize writes only values, so the type codes set here are the ones later sent.
        /// Throughout this file type 2 goes with int64_value and type 1 with int32_value.
        /// </summary>
        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 2L;
            field.int64_value = 0L;
            this.fighter_id = 0L;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.model = 0;
        }

        /// <summary>
        /// Hands this instance to ProtoFactory under its own class name without calling reset, so
        /// fighter_id and model keep their last values until the next reset or Deserialize clears
        /// them; every class below follows the same pattern with its own name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80405101>("Proto80405101", this);
        }

        /// <summary>
        /// reset runs first so that any slot unserialize_stream leaves untouched reads back as zero
        /// rather than a value from an earlier message; members are then filled from slots 0 and 1
        /// in the order Serialize writes them.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.fighter_id = field.int64_value;
            field = base.m_field_list[1];
            this.model = field.int32_value;
        }

        /// <summary>
        /// Example: fighter_id 9000000000 is copied intact into slot 0's int64_value, a value above
        /// the int32 maximum of 2147483647 that none of the int32 slots here could carry.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int64_value = this.fighter_id;
            base.m_field_list[1].int32_value = this.model;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Wraps a single int32 ret in slot 0; reset, Serialize and Deserialize touch only that slot,
    /// matching the count of 1 set in the constructor.
    /// </summary>
    public class Proto51405102 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int ret;

        public Proto51405102()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.ret = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51405102>("Proto51405102", this);
        }

        /// <summary>
        /// After reset zeroes ret, unserialize_stream fills slot 0 and ret is copied out; if the
        /// stream supplies nothing for the slot, ret stays 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.ret = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.ret;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Two int32 counters, soul_dust in slot 0 and soul_stone in slot 1; the slot index, not the
    /// member name, decides where each value sits, so changing the indexes in Serialize without
    /// changing Deserialize would swap the two values on a round trip.
    /// </summary>
    public class Proto81403301 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int soul_dust;
        public int soul_stone;

        public Proto81403301()
        {
            base.m_field_size = 2uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.soul_dust = 0;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.soul_stone = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81403301>("Proto81403301", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.soul_dust = field.int32_value;
            field = base.m_field_list[1];
            this.soul_stone = field.int32_value;
        }

        /// <summary>
        /// Example: soul_dust 150 and soul_stone 3 go into slots 0 and 1, and Deserialize on the
        /// resulting stream reads slot 0 back into soul_dust and slot 1 into soul_stone.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.soul_dust;
            base.m_field_list[1].int32_value = this.soul_stone;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Single int32 status in slot 0, laid out the same way as ret in Proto51405102.
    /// </summary>
    public class Proto11403307 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int status;

        public Proto11403307()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.status = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11403307>("Proto11403307", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.status = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.status;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Holds color, grade and star as int32 slots 0, 1 and 2; Proto50100640 below uses the same
    /// three members at the same indexes, so the two slot layouts match.
    /// </summary>
    public class Proto10100639 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int color;
        public int grade;
        public int star;

        public Proto10100639()
        {
            base.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Each of the three slots is given type 1 and zeroed together with its member, in index
        /// order.
        /// </summary>
        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.color = 0;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.grade = 0;
            field = base.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.star = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100639>("Proto10100639", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.color = field.int32_value;
            field = base.m_field_list[1];
            this.grade = field.int32_value;
            field = base.m_field_list[2];
            this.star = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.color;
            base.m_field_list[1].int32_value = this.grade;
            base.m_field_list[2].int32_value = this.star;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Same color, grade and star layout as Proto10100639, differing only in the class name it
    /// passes to ProtoFactory in Dispose.
    /// </summary>
    public class Proto50100640 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int color;
        public int grade;
        public int star;

        public Proto50100640()
        {
            base.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.color = 0;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.grade = 0;
            field = base.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.star = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100640>("Proto50100640", this);
        }

        /// <summary>
        /// Copies slots 0 to 2 into color, grade and star after reset and unserialize_stream,
        /// mirroring the index order used by Serialize.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.color = field.int32_value;
            field = base.m_field_list[1];
            this.grade = field.int32_value;
            field = base.m_field_list[2];
            this.star = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.color;
            base.m_field_list[1].int32_value = this.grade;
            base.m_field_list[2].int32_value = this.star;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One int32 state in slot 0.
    /// </summary>
    public class Proto10100641 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int state;

        public Proto10100641()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.state = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100641>("Proto10100641", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.state = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.state;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Combines a nested ProtoPairObj in slot 0 with two int32 values in slots 1 and 2. The nested
    /// object travels by reference: reset attaches cur_wheel to slot 0, Serialize attaches it
    /// again, and Deserialize replaces cur_wheel with whatever object slot 0 holds after
    /// unserialize_stream.
    /// </summary>
    public class Proto50404111 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the constructor's reset finds
        /// cur_wheel set and resets it instead of creating a second one; if the factory returns
        /// something other than a ProtoPairObj, the as cast leaves it null.
        /// </summary>
        public ProtoPairObj cur_wheel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
        public int rand_amount;
        public int pause_tick;

        public Proto50404111()
        {
            base.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }

        /// <summary>
        /// Slot 0 takes type 8 with the type name "ProtoPairObj", the pairing this file uses for
        /// single nested objects; an existing cur_wheel is reset in place and only a null one is
        /// replaced from the factory.
        /// </summary>
        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 8uL;
            field.field_type_name = "ProtoPairObj";
            if (this.cur_wheel != null)
            {
                this.cur_wheel.reset();
            }
            else
            {
                // Reached only when cur_wheel is null, for instance after a Deserialize whose slot
                // 0 held no ProtoPairObj.
                this.cur_wheel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
            }
            // From here slot 0 and cur_wheel are the same object, so a change through either is
            // visible through the other until Deserialize detaches the slot.
            field.object_value = this.cur_wheel;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.rand_amount = 0;
            field = base.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.pause_tick = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50404111>("Proto50404111", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            // The current cur_wheel is disposed before being overwritten by slot 0's object, so
            // the instance it held goes through Dispose instead of simply losing its last
            // reference here.
            if (this.cur_wheel != null)
            {
                this.cur_wheel.Dispose();
            }
            // If slot 0 holds null or an object of another type, the as cast makes cur_wheel null,
            // and a later reset then creates a new one from the factory.
            this.cur_wheel = field.object_value as ProtoPairObj;
            // Clearing slot 0 leaves cur_wheel as this message's only reference to the object; the
            // next reset or Serialize puts it back into the slot.
            field.object_value = null;
            field = base.m_field_list[1];
            this.rand_amount = field.int32_value;
            field = base.m_field_list[2];
            this.pause_tick = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Reattaches cur_wheel because Deserialize left slot 0 null; a null cur_wheel leaves
            // the slot null for serialize_stream.
            base.m_field_list[0].object_value = this.cur_wheel;
            base.m_field_list[1].int32_value = this.rand_amount;
            base.m_field_list[2].int32_value = this.pause_tick;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Carries one list of ProtoPairObj, wheel_record, in slot 0. The list object stays the same
    /// for the instance's whole life: reset disposes and removes its entries, and Deserialize
    /// appends into it rather than replacing it.
    /// </summary>
    public class Proto50404113 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created once with the instance and never reassigned, so any holder of this list
        /// reference sees every later clear and append.
        /// </summary>
        public List<ProtoPairObj> wheel_record = new List<ProtoPairObj>();

        public Proto50404113()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            // Slot 0 takes type 0x6c with the element type name "ProtoPairObj", the pairing this
            // file uses for list slots.
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoPairObj";
            // Each entry is disposed before the list is cleared, so objects from the previous
            // message go back through Dispose and outside code still holding one holds a disposed
            // object; an empty list skips the loop.
            if ((this.wheel_record != null) && (this.wheel_record.Count > 0))
            {
                for (int i = 0; i < this.wheel_record.Count; i++)
                {
                    this.wheel_record[i].Dispose();
                }
                this.wheel_record.Clear();
            }
            // On the constructor's reset the slot is empty and receives wheel_record itself; after
            // a Deserialize the slot is null again and is reattached the same way, while after a
            // Serialize it already holds a list and that list is only cleared.
            if (field.object_value == null)
            {
                field.object_value = this.wheel_record;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        /// <summary>
        /// Returns only the message to the factory; entries in wheel_record are not disposed here
        /// and stay in the list until the next reset.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50404113>("Proto50404113", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = base.m_field_list[0];
            // The list in slot 0 after unserialize_stream is taken and the slot detached, so the
            // slot stops pointing at it before the entries are moved.
            list = field.object_value as IList;
            field.object_value = null;
            // A null slot value or one that is not an IList skips the copy, leaving wheel_record
            // empty from reset.
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.wheel_record.Add(list[i] as ProtoPairObj);
                }
                // Emptying the taken list after the copy leaves wheel_record as this message's
                // only holder of those entries; each entry was cast with as, so one of another
                // type is stored as a null element.
                list.Clear();
            }
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Points slot 0 at wheel_record itself, not a copy, so serialize_stream sees the list
            // as it stands at this call.
            base.m_field_list[0].object_value = this.wheel_record;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Same single-list layout as Proto50404113, with gift_times as the ProtoPairObj list in slot 0
    /// and the same dispose, detach and reattach steps.
    /// </summary>
    public class Proto81400116 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoPairObj> gift_times = new List<ProtoPairObj>();

        public Proto81400116()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoPairObj";
            if ((this.gift_times != null) && (this.gift_times.Count > 0))
            {
                for (int i = 0; i < this.gift_times.Count; i++)
                {
                    this.gift_times[i].Dispose();
                }
                this.gift_times.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.gift_times;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400116>("Proto81400116", this);
        }

        /// <summary>
        /// Example: if slot 0 holds a list of three ProtoPairObj after unserialize_stream,
        /// gift_times ends with those three in the same order and the list taken from the slot is
        /// left empty.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = base.m_field_list[0];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.gift_times.Add(list[i] as ProtoPairObj);
                }
                list.Clear();
            }
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].object_value = this.gift_times;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Mixes both nested forms: a single PActTypeItem in slot 0, handled like cur_wheel in
    /// Proto50404111, and a ProtoPairObj list event_tiems in slot 1, handled like the single-list
    /// classes above.
    /// </summary>
    public class Proto51400025 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Built by the factory during construction, so the first reset resets it in place instead
        /// of creating another.
        /// </summary>
        public PActTypeItem act_item = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
        public List<ProtoPairObj> event_tiems = new List<ProtoPairObj>();

        public Proto51400025()
        {
            base.m_field_size = 2uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 8uL;
            field.field_type_name = "PActTypeItem";
            if (this.act_item != null)
            {
                this.act_item.reset();
            }
            else
            {
                this.act_item = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
            }
            field.object_value = this.act_item;
            // Slot 1's list setup is independent of slot 0, so a null act_item has no effect on
            // how event_tiems is cleared and attached.
            field = base.m_field_list[1];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoPairObj";
            if ((this.event_tiems != null) && (this.event_tiems.Count > 0))
            {
                for (int i = 0; i < this.event_tiems.Count; i++)
                {
                    this.event_tiems[i].Dispose();
                }
                this.event_tiems.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.event_tiems;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400025>("Proto51400025", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = base.m_field_list[0];
            // The previous act_item is disposed before slot 0's object replaces it, and the slot
            // is then cleared; a null or mismatched slot 0 leaves act_item null until the next
            // reset creates one.
            if (this.act_item != null)
            {
                this.act_item.Dispose();
            }
            this.act_item = field.object_value as PActTypeItem;
            field.object_value = null;
            field = base.m_field_list[1];
            // Slot 1 is detached and its entries appended to event_tiems, which reset has emptied,
            // and the taken list is then cleared.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.event_tiems.Add(list[i] as ProtoPairObj);
                }
                list.Clear();
            }
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both nested members go back into their slots by reference, since Deserialize left
            // both slots null.
            base.m_field_list[0].object_value = this.act_item;
            base.m_field_list[1].object_value = this.event_tiems;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One int32 stage_index in slot 0; Proto11400027 below keeps stage_index at the same index and
    /// adds reward_index and item_id in slots 1 and 2.
    /// </summary>
    public class Proto11400026 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int stage_index;

        public Proto11400026()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.stage_index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400026>("Proto11400026", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.stage_index = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.stage_index;
            base.serialize_stream(stream);
        }
    }

    public class Proto11400027 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int stage_index;
        public int reward_index;
        public int item_id;

        public Proto11400027()
        {
            base.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.stage_index = 0;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.reward_index = 0;
            field = base.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.item_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400027>("Proto11400027", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.stage_index = field.int32_value;
            field = base.m_field_list[1];
            this.reward_index = field.int32_value;
            field = base.m_field_list[2];
            this.item_id = field.int32_value;
        }

        /// <summary>
        /// Example: stage_index 2, reward_index 1 and item_id 5001 land in slots 0, 1 and 2, and
        /// Deserialize reads them back into the same members in that order.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.stage_index;
            base.m_field_list[1].int32_value = this.reward_index;
            base.m_field_list[2].int32_value = this.item_id;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Two int32 values, open_state in slot 0 and gift_state in slot 1.
    /// </summary>
    public class Proto51401820 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int open_state;
        public int gift_state;

        public Proto51401820()
        {
            base.m_field_size = 2uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.open_state = 0;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.gift_state = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401820>("Proto51401820", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.open_state = field.int32_value;
            field = base.m_field_list[1];
            this.gift_state = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.open_state;
            base.m_field_list[1].int32_value = this.gift_state;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Three int32 slots holding index, end_time and script_type at 0, 1 and 2; end_time is an
    /// int32 like every other scalar in this class, so it carries only values within the int32
    /// range.
    /// </summary>
    public class Proto80404110 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;
        public int end_time;
        public int script_type;

        public Proto80404110()
        {
            base.m_field_size = 3uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.index = 0;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.end_time = 0;
            field = base.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.script_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80404110>("Proto80404110", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.index = field.int32_value;
            field = base.m_field_list[1];
            this.end_time = field.int32_value;
            field = base.m_field_list[2];
            this.script_type = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.index;
            base.m_field_list[1].int32_value = this.end_time;
            base.m_field_list[2].int32_value = this.script_type;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Two int32 slots, item_id at 0 and script_type at 1; script_type sits at index 1 here but at
    /// index 2 in Proto80404110, so each class's own indexes have to be used.
    /// </summary>
    public class Proto10404117 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int item_id;
        public int script_type;

        public Proto10404117()
        {
            base.m_field_size = 2uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.item_id = 0;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.script_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10404117>("Proto10404117", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.item_id = field.int32_value;
            field = base.m_field_list[1];
            this.script_type = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.item_id;
            base.m_field_list[1].int32_value = this.script_type;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One int32 vip_level in slot 0.
    /// </summary>
    public class Proto11400141 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int vip_level;

        public Proto11400141()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.vip_level = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400141>("Proto11400141", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.vip_level = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.vip_level;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One int32 vip_lvl in slot 0, the same layout as Proto11400141 under a different member name.
    /// </summary>
    public class Proto11400806 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int vip_lvl;

        public Proto11400806()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.vip_lvl = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400806>("Proto11400806", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = base.m_field_list[0];
            this.vip_lvl = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.vip_lvl;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One ProtoPairObj list, game_switch_list, in slot 0, handled with the same reset, detach and
    /// reattach steps as Proto50404113.
    /// </summary>
    public class Proto80100105 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoPairObj> game_switch_list = new List<ProtoPairObj>();

        public Proto80100105()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoPairObj";
            if ((this.game_switch_list != null) && (this.game_switch_list.Count > 0))
            {
                for (int i = 0; i < this.game_switch_list.Count; i++)
                {
                    this.game_switch_list[i].Dispose();
                }
                this.game_switch_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.game_switch_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80100105>("Proto80100105", this);
        }

        /// <summary>
        /// Entries are appended in the order the slot's list holds them, and each is cast with as,
        /// so one that is not a ProtoPairObj becomes a null element of game_switch_list.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = base.m_field_list[0];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.game_switch_list.Add(list[i] as ProtoPairObj);
                }
                list.Clear();
            }
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].object_value = this.game_switch_list;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// The widest message here, with 14 slots mixing int32 values, one nested ProtoItem, a
    /// ProtoItem list and a string. Slot positions follow the indexes in reset, not the order the
    /// members are declared: big_reward is slot 3, normal_item_list slot 5, act_content slot 12 and
    /// cycle_state slot 13, while the other int32 members fill slots 0 to 2, 4 and 6 to 11.
    /// </summary>
    public class Proto50105201 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int cycle;
        public int state;
        public int left_sec;
        public int big_reward_price;
        public int buy_times;
        public int total_buy_times;
        public int nolimit_tick;
        public int left_stock_amount;
        public int max_stock_amount;
        public int price;
        public int cycle_state;
        public ProtoItem big_reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        public List<ProtoItem> normal_item_list = new List<ProtoItem>();
        public string act_content = "";

        public Proto50105201()
        {
            // The count of 14 has to cover the highest index reset and the copy methods touch, 13,
            // since all of them index m_field_list directly.
            base.m_field_size = 14uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 1L;
            field.int32_value = 0;
            this.cycle = 0;
            field = base.m_field_list[1];
            field.field_type = 1L;
            field.int32_value = 0;
            this.state = 0;
            field = base.m_field_list[2];
            field.field_type = 1L;
            field.int32_value = 0;
            this.left_sec = 0;
            field = base.m_field_list[3];
            // Slot 3 is this class's one nested single object: type 8 with type name "ProtoItem",
            // with big_reward reset in place or created from the factory when null, then attached
            // to the slot.
            field.field_type = 8L;
            field.field_type_name = "ProtoItem";
            if (this.big_reward != null)
            {
                this.big_reward.reset();
            }
            else
            {
                this.big_reward = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            field.object_value = this.big_reward;
            field = base.m_field_list[4];
            field.field_type = 1L;
            field.int32_value = 0;
            this.big_reward_price = 0;
            field = base.m_field_list[5];
            // Slot 5 is the ProtoItem list; its old entries are disposed and removed before the
            // slot is attached to normal_item_list or has its current list cleared, the same steps
            // as the single-list classes.
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoItem";
            if ((this.normal_item_list != null) && (this.normal_item_list.Count > 0))
            {
                for (int i = 0; i < this.normal_item_list.Count; i++)
                {
                    this.normal_item_list[i].Dispose();
                }
                this.normal_item_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.normal_item_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            // The int32 slots 6 to 11 follow the list slot, each set to type 1 and zeroed along
            // with its member.
            field = base.m_field_list[6];
            field.field_type = 1L;
            field.int32_value = 0;
            this.buy_times = 0;
            field = base.m_field_list[7];
            field.field_type = 1L;
            field.int32_value = 0;
            this.total_buy_times = 0;
            field = base.m_field_list[8];
            field.field_type = 1L;
            field.int32_value = 0;
            this.nolimit_tick = 0;
            field = base.m_field_list[9];
            field.field_type = 1L;
            field.int32_value = 0;
            this.left_stock_amount = 0;
            field = base.m_field_list[10];
            field.field_type = 1L;
            field.int32_value = 0;
            this.max_stock_amount = 0;
            field = base.m_field_list[11];
            field.field_type = 1L;
            field.int32_value = 0;
            this.price = 0;
            field = base.m_field_list[12];
            // Slot 12 is the only string slot in the file, type 7 paired with string_value, and
            // both slot and member start as an empty string.
            field.field_type = 7L;
            field.string_value = "";
            this.act_content = "";
            // cycle_state is declared right after price but sits last, at slot 13, after the
            // string slot.
            field = base.m_field_list[13];
            field.field_type = 1L;
            field.int32_value = 0;
            this.cycle_state = 0;
        }

        /// <summary>
        /// Neither big_reward nor the entries of normal_item_list are disposed here; they stay
        /// attached to the instance until the next reset resets big_reward and disposes the list
        /// entries.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50105201>("Proto50105201", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = base.m_field_list[0];
            this.cycle = field.int32_value;
            field = base.m_field_list[1];
            this.state = field.int32_value;
            field = base.m_field_list[2];
            this.left_sec = field.int32_value;
            field = base.m_field_list[3];
            // big_reward follows the same replacement steps as the other nested objects: the old
            // one is disposed, slot 3's object takes its place and the slot is then cleared.
            if (this.big_reward != null)
            {
                this.big_reward.Dispose();
            }
            this.big_reward = field.object_value as ProtoItem;
            field.object_value = null;
            field = base.m_field_list[4];
            this.big_reward_price = field.int32_value;
            field = base.m_field_list[5];
            // Slot 5 is detached and its entries appended to normal_item_list, which reset has
            // emptied; the scalar and string slots after it are read whether or not a list was
            // present.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.normal_item_list.Add(list[i] as ProtoItem);
                }
                list.Clear();
            }
            field = base.m_field_list[6];
            this.buy_times = field.int32_value;
            field = base.m_field_list[7];
            this.total_buy_times = field.int32_value;
            field = base.m_field_list[8];
            this.nolimit_tick = field.int32_value;
            field = base.m_field_list[9];
            this.left_stock_amount = field.int32_value;
            field = base.m_field_list[10];
            this.max_stock_amount = field.int32_value;
            field = base.m_field_list[11];
            this.price = field.int32_value;
            field = base.m_field_list[12];
            this.act_content = field.string_value;
            field = base.m_field_list[13];
            this.cycle_state = field.int32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].int32_value = this.cycle;
            base.m_field_list[1].int32_value = this.state;
            base.m_field_list[2].int32_value = this.left_sec;
            // big_reward and normal_item_list go back into slots 3 and 5 by reference, since
            // Deserialize left those slots null; every other slot receives its member's current
            // value.
            base.m_field_list[3].object_value = this.big_reward;
            base.m_field_list[4].int32_value = this.big_reward_price;
            base.m_field_list[5].object_value = this.normal_item_list;
            base.m_field_list[6].int32_value = this.buy_times;
            base.m_field_list[7].int32_value = this.total_buy_times;
            base.m_field_list[8].int32_value = this.nolimit_tick;
            base.m_field_list[9].int32_value = this.left_stock_amount;
            base.m_field_list[10].int32_value = this.max_stock_amount;
            base.m_field_list[11].int32_value = this.price;
            base.m_field_list[12].string_value = this.act_content;
            base.m_field_list[13].int32_value = this.cycle_state;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One list slot holding ProtoCloudBuy entries in role_list, with "ProtoCloudBuy" set as the
    /// element type name in reset; otherwise the same list handling as Proto50404113.
    /// </summary>
    public class Proto50105202 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoCloudBuy> role_list = new List<ProtoCloudBuy>();

        public Proto50105202()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoCloudBuy";
            if ((this.role_list != null) && (this.role_list.Count > 0))
            {
                for (int i = 0; i < this.role_list.Count; i++)
                {
                    this.role_list[i].Dispose();
                }
                this.role_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.role_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50105202>("Proto50105202", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            // reset has already disposed and removed the old role_list entries, so after this call
            // role_list holds only entries from the current stream.
            base.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = base.m_field_list[0];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // An entry that is not a ProtoCloudBuy becomes a null element through the as
                    // cast.
                    this.role_list.Add(list[i] as ProtoCloudBuy);
                }
                list.Clear();
            }
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].object_value = this.role_list;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One list slot of ProtoBigRewardRec entries in reward_list, handled like the other
    /// single-list classes, with "ProtoBigRewardRec" as the slot's element type name.
    /// </summary>
    public class Proto50105203 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoBigRewardRec> reward_list = new List<ProtoBigRewardRec>();

        public Proto50105203()
        {
            base.m_field_size = 1uL;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = base.m_field_list[0];
            field.field_type = 0x6cL;
            field.field_type_name = "ProtoBigRewardRec";
            if ((this.reward_list != null) && (this.reward_list.Count > 0))
            {
                for (int i = 0; i < this.reward_list.Count; i++)
                {
                    this.reward_list[i].Dispose();
                }
                this.reward_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.reward_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50105203>("Proto50105203", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = base.m_field_list[0];
            // The slot's list is taken and the slot cleared, so it stays null until the next reset
            // or Serialize reattaches reward_list.
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.reward_list.Add(list[i] as ProtoBigRewardRec);
                }
                // Clearing the taken list after the copy leaves reward_list as this message's only
                // list holding those entries.
                list.Clear();
            }
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.m_field_list[0].object_value = this.reward_list;
            base.serialize_stream(stream);
        }
    }
}
