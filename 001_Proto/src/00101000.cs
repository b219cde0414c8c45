/*
 * Defines pooled message classes that copy their public fields into a numbered slot list and back,
 * so that the inherited serialize_stream and unserialize_stream calls can write or read them. Each
 * class follows the same steps. The constructor sets the slot count, calls init_fields, then calls
 * reset. Serialize copies every member into its slot before writing. Deserialize resets, reads,
 * then moves each slot's value back into the members. List and nested-object members come from
 * ProtoFactory, are returned to it through Dispose, and change owner between the slot list and the
 * members during Deserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Message with fourteen slots, indexed 0 to 13 in the same order in reset, Serialize and
	/// Deserialize. Slots 2 to 4 hold lists of records and slot info, slot 9 holds one nested
	/// ProtoThreeObj, and every other slot holds an int. If a member is added, its slot index must
	/// match in all three methods and m_field_size must grow with it.
	/// </summary>
	public class Proto50102021 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;
        public int left_tick;
        /// <summary>
        /// The three list members are created once with the instance and reused for its whole
        /// pooled life. reset empties them in place rather than replacing them, so any outside
        /// reference to a list sees it emptied.
        /// </summary>
        public List<ProtoPersonRecord> person_record = new List<ProtoPersonRecord>();
        public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>();
        public List<ProtoSlotInfo> slot_info = new List<ProtoSlotInfo>();
        public int now_slot_id;
        public int act_finish_time;
        public int left_free_times;
        public int free_times;
        /// <summary>
        /// Field initializers run before the constructor body, so this nested object already exists
        /// when the constructor's reset call resets it. A new one is built only when other_info is
        /// null at reset time.
        /// </summary>
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        public int bless;
        public int max_bless;
        public int one_cost;
        public int total_cost;

        public Proto50102021() : base()
        {
            // reset writes slots 0 through 13, so this count must cover fourteen slots and must be
            // set before init_fields runs.
            m_field_size = 14;
            init_fields();
            // Calling reset here fills in each slot's type code and type name. Without that, a
            // fresh instance could not be serialized, because Serialize only sets values and never
            // sets type codes.
            reset();
        }

        /// <summary>
        /// Returns the message to its empty state. It zeroes every int member and its slot,
        /// disposes and removes every list element, and resets the nested object in place.
        /// Deserialize relies on it to clear what the previous use left behind. It also runs once
        /// from the constructor.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            // In this file, code 1 marks every int slot, code 108 marks every list slot, and code
            // 8 marks every single nested-object slot. List and object slots also carry the
            // element's type name.
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            left_tick = 0;
            field = m_field_list[2];
            // The name set with code 108 is the element type of the list. Here it is
            // "ProtoPersonRecord", matching the cast used when Deserialize copies the list back.
            field.field_type = 108;
            field.field_type_name = "ProtoPersonRecord";
            // Each element is disposed before the list is cleared, so pooled records go back to
            // the factory instead of only being dropped. An empty or null list skips the loop.
            if (person_record != null && person_record.Count > 0)
            {
                for (int i = 0; i < person_record.Count; i++)
                {
                    person_record[i].Dispose();
                }
                person_record.Clear();
            }
            // On the first reset the slot is empty, so it is bound to the member list. If the slot
            // still holds a list, that list is cleared and left bound instead. After a Deserialize
            // the slot holds null, so the next reset rebinds the member list.
            if (field.object_value == null)
            {
                field.object_value = person_record;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = 108;
            field.field_type_name = "ProtoServerRecord";
            // Same dispose-and-clear steps as for person_record, applied to the server record list
            // in slot 3.
            if (server_record != null && server_record.Count > 0)
            {
                for (int i = 0; i < server_record.Count; i++)
                {
                    server_record[i].Dispose();
                }
                server_record.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = server_record;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[4];
            field.field_type = 108;
            field.field_type_name = "ProtoSlotInfo";
            // Same steps for the slot-info list in slot 4. For example, a list holding three
            // ProtoSlotInfo entries has all three disposed, then ends with Count 0.
            if (slot_info != null && slot_info.Count > 0)
            {
                for (int i = 0; i < slot_info.Count; i++)
                {
                    slot_info[i].Dispose();
                }
                slot_info.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = slot_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            // Slots 5 to 8 are plain ints. Both the slot value and the member are zeroed, so a
            // message that is serialized right after reset sends zeros.
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            now_slot_id = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            act_finish_time = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            left_free_times = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            free_times = 0;
            field = m_field_list[9];
            // Code 8 is a single nested message, not a list, so there is no element loop. The
            // object is reset and then bound to slot 9.
            field.field_type = 8;
            field.field_type_name = "ProtoThreeObj";
            // The existing nested object is reset rather than disposed, so the instance keeps the
            // same ProtoThreeObj across reuses. The null branch covers the case where Deserialize
            // stored null after reading a slot that held no ProtoThreeObj.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            // The slot is rebound every time, so after reset it always points at the current
            // other_info, even if that object was just rebuilt from the factory.
            field.object_value = other_info;
            field = m_field_list[10];
            field.field_type = 1;
            field.int32_value = 0;
            bless = 0;
            field = m_field_list[11];
            field.field_type = 1;
            field.int32_value = 0;
            max_bless = 0;
            field = m_field_list[12];
            field.field_type = 1;
            field.int32_value = 0;
            one_cost = 0;
            field = m_field_list[13];
            field.field_type = 1;
            field.int32_value = 0;
            total_cost = 0;
        }

        /// <summary>
        /// Hands this instance back to the factory pool under its class name. Nothing is reset or
        /// disposed here, so list elements and the nested object stay attached until the next reset
        /// or Deserialize on this instance.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102021>("Proto50102021", this);
        }

        /// <summary>
        /// Copies every member into its slot, then writes all slots with serialize_stream. Values
        /// are taken at call time, so members changed after this call are not written until it is
        /// called again.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.activity_id;
            m_field_list[1].int32_value = this.left_tick;
            // The list reference itself is stored in the slot, not a copy. The writer sees the
            // member list exactly as it is when serialize_stream runs.
            m_field_list[2].object_value = this.person_record;
            m_field_list[3].object_value = this.server_record;
            m_field_list[4].object_value = this.slot_info;
            m_field_list[5].int32_value = this.now_slot_id;
            m_field_list[6].int32_value = this.act_finish_time;
            m_field_list[7].int32_value = this.left_free_times;
            m_field_list[8].int32_value = this.free_times;
            // The nested object goes in by reference in the same way. If other_info was set to
            // null from outside, the slot holds null when written.
            m_field_list[9].object_value = this.other_info;
            m_field_list[10].int32_value = this.bless;
            m_field_list[11].int32_value = this.max_bless;
            m_field_list[12].int32_value = this.one_cost;
            m_field_list[13].int32_value = this.total_cost;
            // Slot values must all be in place before this call, because the writer reads
            // m_field_list and not the members.
            serialize_stream(stream);
        }

        /// <summary>
        /// Rebuilds the members from a stream. First reset clears and recycles the old contents.
        /// Then unserialize_stream fills the slots. Finally each slot is moved into its member, in
        /// slot order 0 to 13.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset must come before reading. It disposes the old list elements and nested object,
            // and it restores the type codes and names that unserialize_stream reads the slots by.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_object_list = null;
            field = m_field_list[0];
            this.activity_id = field.int32_value;
            field = m_field_list[1];
            this.left_tick = field.int32_value;
            field = m_field_list[2];
            // The slot's list is taken out and the slot is nulled. The elements then belong only
            // to the member list, and the next reset binds the member list to this slot again.
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    // Each element is cast with as, so an entry of another type is added as null
                    // rather than throwing. For example, a decoded list of two records gives
                    // person_record a Count of 2.
                    this.person_record.Add(temp_object_list[i] as ProtoPersonRecord);
                }
                // The decoded list is emptied after copying, so its elements are held only by
                // person_record, and disposing them later happens in one place.
                temp_object_list.Clear();
            }
            field = m_field_list[3];
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    // Same transfer for slot 3: the elements move into server_record and the
                    // decoded list is cleared.
                    this.server_record.Add(temp_object_list[i] as ProtoServerRecord);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[4];
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    // Same transfer for slot 4 into slot_info.
                    this.slot_info.Add(temp_object_list[i] as ProtoSlotInfo);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[5];
            this.now_slot_id = field.int32_value;
            field = m_field_list[6];
            this.act_finish_time = field.int32_value;
            field = m_field_list[7];
            this.left_free_times = field.int32_value;
            field = m_field_list[8];
            this.free_times = field.int32_value;
            field = m_field_list[9];
            // The nested object that reset just reset is returned to the pool. It is replaced by
            // the one read from the stream instead of having values copied into it.
            if (this.other_info != null)
            {
                this.other_info.Dispose();
            }
            // If slot 9 holds no ProtoThreeObj, other_info becomes null here. The next reset then
            // builds a new one from the factory.
            this.other_info = field.object_value as ProtoThreeObj;
            // The slot is cleared so that the next reset does not treat the decoded object as
            // still bound.
            field.object_value = null;
            field = m_field_list[10];
            this.bless = field.int32_value;
            field = m_field_list[11];
            this.max_bless = field.int32_value;
            field = m_field_list[12];
            this.one_cost = field.int32_value;
            field = m_field_list[13];
            this.total_cost = field.int32_value;
        }
    }
	/// <summary>
	/// Message with one int slot, activity_id, at index 0. It has no list or object slots, so reset
	/// only zeroes the value and Deserialize only copies it back.
	/// </summary>
	public class Proto10102021 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;

        public Proto10102021() : base()
        {
            // One slot, matching the single index 0 used by reset, Serialize and Deserialize.
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
        }

        /// <summary>
        /// Returns this instance to the factory pool under its class name. It holds no pooled
        /// children, so nothing else needs releasing.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102021>("Proto10102021", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.activity_id;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset zeroes activity_id first. If the slot is not filled by unserialize_stream, the
        /// member is left at 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.activity_id = field.int32_value;
        }
    }
	/// <summary>
	/// Message with two int slots: activity_id at index 0 and is_total at index 1.
	/// </summary>
	public class Proto10102022 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;
        public int is_total;

        public Proto10102022() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        /// <summary>
        /// Both slots get type code 1 and value 0, and the members are zeroed to match.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            is_total = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102022>("Proto10102022", this);
        }

        /// <summary>
        /// Slot order 0 then 1 must stay the same here and in Deserialize, or the two values swap
        /// when read back.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.activity_id;
            m_field_list[1].int32_value = this.is_total;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.activity_id = field.int32_value;
            field = m_field_list[1];
            this.is_total = field.int32_value;
        }
    }
	/// <summary>
	/// Message with ten slots. Slot 2 holds a slot-info list, slot 5 a person-record list, slot 6 a
	/// nested ProtoThreeObj, and the rest hold ints. It carries the same activity_id and is_total
	/// fields as Proto10102022, plus results such as rand_num, the previous and current slot ids,
	/// mult and bless.
	/// </summary>
	public class Proto50102022 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;
        public int rand_num;
        /// <summary>
        /// Reused across pooled lifetimes. reset disposes its elements and empties it rather than
        /// replacing the list.
        /// </summary>
        public List<ProtoSlotInfo> slot_info = new List<ProtoSlotInfo>();
        public int pre_slot_id;
        public int now_slot_id;
        public List<ProtoPersonRecord> record = new List<ProtoPersonRecord>();
        /// <summary>
        /// Built from the factory at construction and reset in place afterwards. Deserialize
        /// replaces it with the decoded object.
        /// </summary>
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        public int is_total;
        public int mult;
        public int bless;

        public Proto50102022() : base()
        {
            // reset writes slots 0 through 9, so this count must cover ten slots.
            m_field_size = 10;
            init_fields();
            reset();
        }

        /// <summary>
        /// Same reset steps as the fourteen-slot message: ints are zeroed, lists are disposed and
        /// emptied then bound to their slots, and the nested object is reset and bound.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            rand_num = 0;
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoSlotInfo";
            // Elements are returned to the pool before the list is cleared. An empty list skips
            // straight to binding the slot.
            if (slot_info != null && slot_info.Count > 0)
            {
                for (int i = 0; i < slot_info.Count; i++)
                {
                    slot_info[i].Dispose();
                }
                slot_info.Clear();
            }
            // The member list is bound only when the slot is empty. Otherwise the list already in
            // the slot is cleared and left there.
            if (field.object_value == null)
            {
                field.object_value = slot_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            pre_slot_id = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            now_slot_id = 0;
            field = m_field_list[5];
            field.field_type = 108;
            field.field_type_name = "ProtoPersonRecord";
            // The person-record list in slot 5 follows the same dispose, clear and bind steps.
            if (record != null && record.Count > 0)
            {
                for (int i = 0; i < record.Count; i++)
                {
                    record[i].Dispose();
                }
                record.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = record;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[6];
            field.field_type = 8;
            field.field_type_name = "ProtoThreeObj";
            // Reset in place when present. Rebuilt from the factory only when Deserialize left
            // other_info null.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            field.object_value = other_info;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            is_total = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            mult = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            bless = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102022>("Proto50102022", this);
        }

        /// <summary>
        /// Copies all ten members into their slots, in the same order Deserialize reads them, then
        /// writes the stream.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.activity_id;
            m_field_list[1].int32_value = this.rand_num;
            m_field_list[2].object_value = this.slot_info;
            m_field_list[3].int32_value = this.pre_slot_id;
            m_field_list[4].int32_value = this.now_slot_id;
            m_field_list[5].object_value = this.record;
            m_field_list[6].object_value = this.other_info;
            m_field_list[7].int32_value = this.is_total;
            m_field_list[8].int32_value = this.mult;
            m_field_list[9].int32_value = this.bless;
            serialize_stream(stream);
        }

        /// <summary>
        /// After reset and reading, each list slot is detached and copied into its member, and the
        /// nested object is swapped in. This leaves the slots empty of object values until the next
        /// reset.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_object_list = null;
            field = m_field_list[0];
            this.activity_id = field.int32_value;
            field = m_field_list[1];
            this.rand_num = field.int32_value;
            field = m_field_list[2];
            // Taking the list out and nulling the slot lets the next reset rebind slot_info. The
            // copy below adds elements to a list that reset has already emptied.
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    // The as cast turns a wrong-typed entry into a null element instead of raising
                    // an error.
                    this.slot_info.Add(temp_object_list[i] as ProtoSlotInfo);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[3];
            this.pre_slot_id = field.int32_value;
            field = m_field_list[4];
            this.now_slot_id = field.int32_value;
            field = m_field_list[5];
            // Same transfer for the record list in slot 5. The decoded list is cleared afterwards
            // so its elements are held only by record.
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    this.record.Add(temp_object_list[i] as ProtoPersonRecord);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[6];
            // The object reset just reset is recycled, then replaced. If slot 6 held nothing
            // usable, other_info becomes null until the next reset rebuilds it.
            if (this.other_info != null)
            {
                this.other_info.Dispose();
            }
            this.other_info = field.object_value as ProtoThreeObj;
            field.object_value = null;
            field = m_field_list[7];
            this.is_total = field.int32_value;
            field = m_field_list[8];
            this.mult = field.int32_value;
            field = m_field_list[9];
            this.bless = field.int32_value;
        }
    }
	/// <summary>
	/// Message with three int slots, in the order column, num, type.
	/// </summary>
	public class Proto10102016 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int column;
        public int num;
        public int type;

        public Proto10102016() : base()
        {
            // Three slots, indexed 0 to 2 by every method of this class.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            column = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            num = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102016>("Proto10102016", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.column;
            m_field_list[1].int32_value = this.num;
            m_field_list[2].int32_value = this.type;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset zeroes all three members before the read, then each slot is copied back in order.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.column = field.int32_value;
            field = m_field_list[1];
            this.num = field.int32_value;
            field = m_field_list[2];
            this.type = field.int32_value;
        }
    }
	/// <summary>
	/// Message with four int slots followed by a slot-info list at index 4. Its column, num and
	/// type fields match those of Proto10102016, and it adds is_num and the list.
	/// </summary>
	public class Proto50102016 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int column;
        public int num;
        public int is_num;
        public int type;
        /// <summary>
        /// The only list member. It is emptied and re-bound to slot 4 by every reset.
        /// </summary>
        public List<ProtoSlotInfo> slot_info = new List<ProtoSlotInfo>();

        public Proto50102016() : base()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        /// <summary>
        /// Ints in slots 0 to 3 are zeroed first. Then the list's elements are disposed, the list
        /// is cleared, and it is bound to slot 4 if the slot is empty.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            column = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            num = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            is_num = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[4];
            field.field_type = 108;
            field.field_type_name = "ProtoSlotInfo";
            // Disposing each element before clearing returns the ProtoSlotInfo objects to the
            // pool. A null or empty list skips the loop.
            if (slot_info != null && slot_info.Count > 0)
            {
                for (int i = 0; i < slot_info.Count; i++)
                {
                    slot_info[i].Dispose();
                }
                slot_info.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = slot_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102016>("Proto50102016", this);
        }

        /// <summary>
        /// The list is stored by reference, so the writer sees its contents as they are when
        /// serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.column;
            m_field_list[1].int32_value = this.num;
            m_field_list[2].int32_value = this.is_num;
            m_field_list[3].int32_value = this.type;
            m_field_list[4].object_value = this.slot_info;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_object_list = null;
            field = m_field_list[0];
            this.column = field.int32_value;
            field = m_field_list[1];
            this.num = field.int32_value;
            field = m_field_list[2];
            this.is_num = field.int32_value;
            field = m_field_list[3];
            this.type = field.int32_value;
            field = m_field_list[4];
            // The decoded list is detached from slot 4, copied element by element into slot_info,
            // then cleared, so the elements belong only to the member.
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    this.slot_info.Add(temp_object_list[i] as ProtoSlotInfo);
                }
                temp_object_list.Clear();
            }
        }
    }
	/// <summary>
	/// Message with a single int slot, reward_type.
	/// </summary>
	public class Proto10102017 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int reward_type;

        public Proto10102017() : base()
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
            reward_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102017>("Proto10102017", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.reward_type;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset runs before the read, so a missing value leaves reward_type at 0.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.reward_type = field.int32_value;
        }
    }
	/// <summary>
	/// Message with two int slots: reward_type at index 0 and nine_word_reward at index 1.
	/// </summary>
	public class Proto50102017 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int reward_type;
        public int nine_word_reward;

        public Proto50102017() : base()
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
            reward_type = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            nine_word_reward = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102017>("Proto50102017", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.reward_type;
            m_field_list[1].int32_value = this.nine_word_reward;
            serialize_stream(stream);
        }

        /// <summary>
        /// Both members are zeroed by reset, then copied back from slots 0 and 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.reward_type = field.int32_value;
            field = m_field_list[1];
            this.nine_word_reward = field.int32_value;
        }
    }
	/// <summary>
	/// Message with three int slots: rank_type, activity_id and page, at indices 0 to 2.
	/// </summary>
	public class Proto10102018 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int rank_type;
        public int activity_id;
        public int page;

        public Proto10102018() : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            rank_type = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            page = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102018>("Proto10102018", this);
        }

        /// <summary>
        /// Slot order here must match Deserialize, or page and activity_id would be read into each
        /// other's members.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.rank_type;
            m_field_list[1].int32_value = this.activity_id;
            m_field_list[2].int32_value = this.page;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.rank_type = field.int32_value;
            field = m_field_list[1];
            this.activity_id = field.int32_value;
            field = m_field_list[2];
            this.page = field.int32_value;
        }
    }
	/// <summary>
	/// Message whose first slot is a list of ProtoActRankInfo, followed by four int slots.
	/// rank_type and activity_id match the fields of Proto10102018, and cur_page and total_page
	/// describe the position of the returned page.
	/// </summary>
	public class Proto50102018 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoActRankInfo> rank_info = new List<ProtoActRankInfo>();
        public int rank_type;
        public int activity_id;
        public int cur_page;
        public int total_page;

        public Proto50102018() : base()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        /// <summary>
        /// The list in slot 0 is disposed, emptied and bound first. The four ints in slots 1 to 4
        /// are then zeroed.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoActRankInfo";
            // Each rank entry is disposed before the clear, so pooled ProtoActRankInfo objects go
            // back to the factory.
            if (rank_info != null && rank_info.Count > 0)
            {
                for (int i = 0; i < rank_info.Count; i++)
                {
                    rank_info[i].Dispose();
                }
                rank_info.Clear();
            }
            // The member list is bound only when slot 0 is empty. Otherwise the list in the slot
            // is cleared and left there.
            if (field.object_value == null)
            {
                field.object_value = rank_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            rank_type = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            cur_page = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            total_page = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102018>("Proto50102018", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.rank_info;
            m_field_list[1].int32_value = this.rank_type;
            m_field_list[2].int32_value = this.activity_id;
            m_field_list[3].int32_value = this.cur_page;
            m_field_list[4].int32_value = this.total_page;
            serialize_stream(stream);
        }

        /// <summary>
        /// Slot 0's list is transferred into rank_info and then cleared. The page numbers and ids
        /// are copied from slots 1 to 4.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_object_list = null;
            field = m_field_list[0];
            // Nulling the slot after taking the list lets the next reset bind rank_info to slot 0
            // again.
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    this.rank_info.Add(temp_object_list[i] as ProtoActRankInfo);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[1];
            this.rank_type = field.int32_value;
            field = m_field_list[2];
            this.activity_id = field.int32_value;
            field = m_field_list[3];
            this.cur_page = field.int32_value;
            field = m_field_list[4];
            this.total_page = field.int32_value;
        }
    }
	/// <summary>
	/// Message with a single int slot, activity_id.
	/// </summary>
	public class Proto10102031 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;

        public Proto10102031() : base()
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
            activity_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102031>("Proto10102031", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.activity_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.activity_id = field.int32_value;
        }
    }
	/// <summary>
	/// Message with seven slots: lists in slots 0, 1, 4 and 5, ints in slots 2 and 3, and a nested
	/// ProtoThreeObj in slot 6. The fina_item list holds ProtoItem entries.
	/// </summary>
	public class Proto50102031 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoPersonRecord> person_record = new List<ProtoPersonRecord>();
        public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>();
        public int activity_id;
        public int left_tick;
        public List<ProtoSlotInfo> slot_info = new List<ProtoSlotInfo>();
        public List<ProtoItem> fina_item = new List<ProtoItem>();
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

        public Proto50102031() : base()
        {
            // reset writes slots 0 through 6, so this count must cover seven slots.
            m_field_size = 7;
            init_fields();
            reset();
        }

        /// <summary>
        /// Same reset steps as the other list-bearing messages, applied to four lists and one
        /// nested object. Every list element is disposed back to the pool before its list is
        /// cleared.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoPersonRecord";
            if (person_record != null && person_record.Count > 0)
            {
                for (int i = 0; i < person_record.Count; i++)
                {
                    person_record[i].Dispose();
                }
                person_record.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = person_record;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "ProtoServerRecord";
            if (server_record != null && server_record.Count > 0)
            {
                for (int i = 0; i < server_record.Count; i++)
                {
                    server_record[i].Dispose();
                }
                server_record.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = server_record;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            left_tick = 0;
            field = m_field_list[4];
            field.field_type = 108;
            field.field_type_name = "ProtoSlotInfo";
            if (slot_info != null && slot_info.Count > 0)
            {
                for (int i = 0; i < slot_info.Count; i++)
                {
                    slot_info[i].Dispose();
                }
                slot_info.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = slot_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[5];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            // The ProtoItem list gets the same dispose, clear and bind steps under the type name
            // "ProtoItem".
            if (fina_item != null && fina_item.Count > 0)
            {
                for (int i = 0; i < fina_item.Count; i++)
                {
                    fina_item[i].Dispose();
                }
                fina_item.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = fina_item;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[6];
            field.field_type = 8;
            field.field_type_name = "ProtoThreeObj";
            // The nested object is reset in place, or built from the factory when Deserialize left
            // it null, then bound to slot 6.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            field.object_value = other_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102031>("Proto50102031", this);
        }

        /// <summary>
        /// Members are copied into slots 0 to 6 in declaration order, then written together.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.person_record;
            m_field_list[1].object_value = this.server_record;
            m_field_list[2].int32_value = this.activity_id;
            m_field_list[3].int32_value = this.left_tick;
            m_field_list[4].object_value = this.slot_info;
            m_field_list[5].object_value = this.fina_item;
            m_field_list[6].object_value = this.other_info;
            serialize_stream(stream);
        }

        /// <summary>
        /// After reset and reading, the four list slots are transferred into their members in slot
        /// order, the two ints are copied, and the nested object is swapped last.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_object_list = null;
            field = m_field_list[0];
            // Each list slot is detached before copying, so reset can rebind the member list next
            // time and the decoded list is not shared.
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    this.person_record.Add(temp_object_list[i] as ProtoPersonRecord);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[1];
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    this.server_record.Add(temp_object_list[i] as ProtoServerRecord);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[2];
            this.activity_id = field.int32_value;
            field = m_field_list[3];
            this.left_tick = field.int32_value;
            field = m_field_list[4];
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    this.slot_info.Add(temp_object_list[i] as ProtoSlotInfo);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[5];
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    // The as cast to ProtoItem adds null for any entry of another type. The
                    // decoded list is cleared afterwards.
                    this.fina_item.Add(temp_object_list[i] as ProtoItem);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[6];
            // The reset nested object is recycled and replaced by the decoded one, which may be
            // null if slot 6 holds no ProtoThreeObj.
            if (this.other_info != null)
            {
                this.other_info.Dispose();
            }
            this.other_info = field.object_value as ProtoThreeObj;
            field.object_value = null;
        }
    }
	/// <summary>
	/// Message with four slots: ints activity_id and id in slots 0 and 1, a slot-info list in slot
	/// 2, and a nested ProtoThreeObj in slot 3.
	/// </summary>
	public class Proto50102033 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int activity_id;
        public int id;
        public List<ProtoSlotInfo> slot_info = new List<ProtoSlotInfo>();
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

        public Proto50102033() : base()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        /// <summary>
        /// The ints are zeroed, the list is disposed, emptied and bound, and the nested object is
        /// reset or rebuilt, then bound to slot 3.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            activity_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoSlotInfo";
            // List elements go back to the pool before the clear. An empty list just gets bound to
            // slot 2.
            if (slot_info != null && slot_info.Count > 0)
            {
                for (int i = 0; i < slot_info.Count; i++)
                {
                    slot_info[i].Dispose();
                }
                slot_info.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = slot_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = 8;
            field.field_type_name = "ProtoThreeObj";
            // Reset in place when present. Otherwise built new from the factory, as after a
            // Deserialize that found no object in slot 3.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            field.object_value = other_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102033>("Proto50102033", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.activity_id;
            m_field_list[1].int32_value = this.id;
            m_field_list[2].object_value = this.slot_info;
            m_field_list[3].object_value = this.other_info;
            serialize_stream(stream);
        }

        /// <summary>
        /// The list in slot 2 is detached and copied into slot_info. The nested object in slot 3
        /// then replaces the recycled other_info.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_object_list = null;
            field = m_field_list[0];
            this.activity_id = field.int32_value;
            field = m_field_list[1];
            this.id = field.int32_value;
            field = m_field_list[2];
            temp_object_list = field.object_value as IList;
            field.object_value = null;
            if (temp_object_list != null)
            {
                for (int i = 0; i < temp_object_list.Count; i++)
                {
                    this.slot_info.Add(temp_object_list[i] as ProtoSlotInfo);
                }
                temp_object_list.Clear();
            }
            field = m_field_list[3];
            if (this.other_info != null)
            {
                this.other_info.Dispose();
            }
            this.other_info = field.object_value as ProtoThreeObj;
            field.object_value = null;
        }
    }
	/// <summary>
	/// Message with a single int slot, id.
	/// </summary>
	public class Proto10102033 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int id;

        public Proto10102033() : base()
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
            ProtoFactory.Instance().recycle_instance<Proto10102033>("Proto10102033", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.id;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset zeroes id before the read, so the member is 0 unless slot 0 is filled from the
        /// stream.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.id = field.int32_value;
        }
    }
}
