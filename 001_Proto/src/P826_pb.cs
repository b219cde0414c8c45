/*
 * Defines eight message classes that keep their data twice: as public fields for callers, and as
 * an indexed list of ProtoField slots that the inherited serialize_stream and unserialize_stream
 * read and write. Each constructor sets the slot count, builds the slots and calls reset, which
 * fixes each slot's type code and zeroes both copies. Serialize copies fields into slots and then
 * writes the stream. Deserialize runs in the opposite direction: it resets, reads the stream into
 * the slots, then copies the slots back out, taking ownership of any nested objects or lists.
 * Instances are handed back to ProtoFactory through Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Holds eight int32 values. Slots 0 to 7 map one-to-one, in declaration order, onto the public
    /// fields below.
    /// </summary>
    public class ProtoTaskCond : ProtoMessage,IDisposable,IObjectInPool
    {
        public int index;
        public int value;
        public int final_value;
        public int cond_id;
        public int cond_type;
        public int kill_type;
        public int range_level;
        public int cond_value;

        public ProtoTaskCond()
        {
            // The count of 8 matches the slots 0 to 7 that reset, Serialize and Deserialize index.
            // It is assigned before init_fields and reset run. Adding a field means raising this
            // count and adding the slot at the same index in all three methods.
            m_field_size = 8;
            init_fields();
            reset();
        }

        /// <summary>
        /// Zeroes each public field together with its slot, and stamps each slot's type code. The
        /// constructor calls it, and so does Deserialize before every read, so a reused instance
        /// never carries old values into a new message.
        /// </summary>
        public void reset()
        {
            ProtoField pf = null;

            pf = m_field_list[0];
            // Every slot in this class uses code 1, paired with int32_value. Each class in this
            // file pairs a code with one value member: 1 with int32_value, 2 with int64_value, 6
            // with double_value, 7 with string_value.
            pf.field_type = 1;
            pf.int32_value = 0;
            this.index = 0;

            pf = m_field_list[1];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.value = 0;

            pf = m_field_list[2];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.final_value = 0;

            pf = m_field_list[3];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.cond_id = 0;

            pf = m_field_list[4];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.cond_type = 0;

            pf = m_field_list[5];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.kill_type = 0;

            pf = m_field_list[6];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.range_level = 0;

            pf = m_field_list[7];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.cond_value = 0;
        }

        /// <summary>
        /// Hands this instance to ProtoFactory.recycle_instance under its class name. The method
        /// neither resets the fields nor touches other objects itself.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoTaskCond>("ProtoTaskCond" , this);
        }

        /// <summary>
        /// The public fields are the live data and the slots are only a staging copy. Slots are
        /// refreshed from the fields right before writing, so a change made to a slot directly
        /// would be overwritten here.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.index;
            m_field_list[1].int32_value = this.value;
            m_field_list[2].int32_value = this.final_value;
            m_field_list[3].int32_value = this.cond_id;
            m_field_list[4].int32_value = this.cond_type;
            m_field_list[5].int32_value = this.kill_type;
            m_field_list[6].int32_value = this.range_level;
            m_field_list[7].int32_value = this.cond_value;

            // The inherited writer works from m_field_list alone, so every slot has to be filled
            // before this call.
            this.serialize_stream(stream);
        }

        /// <summary>
        /// Reverses Serialize. After zeroing, the inherited reader fills the slots, and each slot
        /// is then copied to its field at the same index.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset runs before the read so that any slot the stream leaves alone is copied out as
            // the zero placed here, not as a value left over from an earlier message.
            reset();
            
            this.unserialize_stream(stream);
            ProtoField pf = null;
            pf = m_field_list[0];
            this.index = pf.int32_value;

            pf = m_field_list[1];
            this.value = pf.int32_value;

            pf = m_field_list[2];
            this.final_value = pf.int32_value;

            pf = m_field_list[3];
            this.cond_id = pf.int32_value;

            pf = m_field_list[4];
            this.cond_type = pf.int32_value;

            pf = m_field_list[5];
            this.kill_type = pf.int32_value;

            pf = m_field_list[6];
            this.range_level = pf.int32_value;

            pf = m_field_list[7];
            this.cond_value = pf.int32_value;
        }
    }

    /// <summary>
    /// Groups fifteen slots. Most are int32 or int64 scalars. Slot 3 is a list of ProtoTaskCond
    /// objects, and slot 11 is one nested ProtoThreeObj.
    /// </summary>
    public class ProtoTaskInfo : ProtoMessage,IDisposable,IObjectInPool
    {
        public int task_id;
        public int type;
        public int status;
        /// <summary>
        /// The instance owns the ProtoTaskCond objects in this list. Reset disposes each of them,
        /// and Deserialize refills the list from what the stream produced.
        /// </summary>
        public List<ProtoTaskCond> cond_list = new List<ProtoTaskCond>();
        public int routine_dice;
        public int is_first_routine;
        public int task_star;
        public int fast_finish_rate;
        public int routine_index;
        public int routine_total;
        public int is_routine;
        /// <summary>
        /// The field initializer runs before the constructor body. The first reset therefore finds
        /// a live object to reset instead of creating one.
        /// </summary>
        public ProtoThreeObj offer_routine_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        public long time;
        public long task_time;
        public int task_null;

        public ProtoTaskInfo()
        {
            // Fifteen slots, indexed 0 to 14, matching the fifteen public fields in order.
            m_field_size = 15;
            init_fields();
            reset();
        }

        /// <summary>
        /// Besides zeroing scalars, this releases owned children: every condition in cond_list is
        /// disposed, and the nested ProtoThreeObj is reset, or created if it is null. The slots are
        /// then pointed back at these objects.
        /// </summary>
        public void reset()
        {
            ProtoField pf = null;

            pf = m_field_list[0];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.task_id = 0;

            pf = m_field_list[1];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.type = 0;

            pf = m_field_list[2];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.status = 0;

            pf = m_field_list[3];
            // Code 108 marks a list of nested messages. field_type_name gives the element class by
            // name.
            pf.field_type = 108;
            pf.field_type_name = "ProtoTaskCond";
            // Each condition is disposed before the list is cleared. Clearing alone would drop the
            // references without handing the objects back. An empty or null list is skipped.
            if (cond_list != null && cond_list.Count > 0)
            {
                for (int i = 0; i < cond_list.Count; i++)
                {
                    cond_list[i].Dispose();
                }
                cond_list.Clear();
            }
            // After a Deserialize the slot is null, so it is re-pointed at cond_list here. If it
            // still holds a list, that list is only cleared, and whatever it holds is not
            // disposed.
            if (pf.object_value == null)
            {
                pf.object_value = cond_list;
            }
            else
            {
                (pf.object_value as IList).Clear();
            }

            pf = m_field_list[4];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.routine_dice = 0;

            pf = m_field_list[5];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.is_first_routine = 0;

            pf = m_field_list[6];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.task_star = 0;

            pf = m_field_list[7];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.fast_finish_rate = 0;

            pf = m_field_list[8];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.routine_index = 0;

            pf = m_field_list[9];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.routine_total = 0;

            pf = m_field_list[10];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.is_routine = 0;

            pf = m_field_list[11];
            // Code 8 marks a single nested message, whose class is named in field_type_name.
            pf.field_type = 8;
            pf.field_type_name = "ProtoThreeObj";
            // Reusing the existing nested object keeps it allocated. A new one is requested from
            // the factory only when the previous Deserialize left this field null.
            if (offer_routine_info!=null)
            {
                offer_routine_info.reset();
            }
            else
            {
                offer_routine_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            // The slot must hold the same object as the field, because Serialize and the reader
            // reach the nested message only through the slot.
            pf.object_value = offer_routine_info;

            pf = m_field_list[12];
            // time and task_time are the only 64-bit slots in this class. Both use code 2 and
            // int64_value.
            pf.field_type = 2;
            pf.int64_value = 0;
            this.time = 0;

            pf = m_field_list[13];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.task_time = 0;

            pf = m_field_list[14];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.task_null = 0;
        }

        /// <summary>
        /// Only this object goes back to the factory. cond_list entries and offer_routine_info are
        /// released by reset or replaced in Deserialize, not here.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoTaskInfo>("ProtoTaskInfo" ,this);
        }

        /// <summary>
        /// Object slots receive references, not copies. The writer therefore serialises cond_list
        /// and offer_routine_info as they stand at the moment of this call.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.task_id;
            m_field_list[1].int32_value = this.type;
            m_field_list[2].int32_value = this.status;
            // Re-pointing slot 3 here matters because Deserialize leaves it null. Without this
            // line a second Serialize would write no condition list.
            m_field_list[3].object_value = cond_list;
            m_field_list[4].int32_value = this.routine_dice;
            m_field_list[5].int32_value = this.is_first_routine;
            m_field_list[6].int32_value = this.task_star;
            m_field_list[7].int32_value = this.fast_finish_rate;
            m_field_list[8].int32_value = this.routine_index;
            m_field_list[9].int32_value = this.routine_total;
            m_field_list[10].int32_value = this.is_routine;
            m_field_list[11].object_value = this.offer_routine_info;
            m_field_list[12].int64_value = this.time;
            m_field_list[13].int64_value = this.task_time;
            m_field_list[14].int32_value = this.task_null;

            this.serialize_stream(stream);
        }

        /// <summary>
        /// Scalars are copied straight from their slots. The list and nested-object slots are
        /// instead emptied into the fields, so the ProtoField list keeps no reference to objects
        /// this instance now owns.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            
            this.unserialize_stream(stream);
            ProtoField pf = null;
            IList list = null;
            pf = m_field_list[0];
            this.task_id = pf.int32_value;

            pf = m_field_list[1];
            this.type = pf.int32_value;

            pf = m_field_list[2];
            this.status = pf.int32_value;

            // Example: if the reader leaves a two-element list here, both ProtoTaskCond objects
            // are appended to cond_list, which reset emptied, giving Count 2. The source list is
            // then cleared and the slot set to null.
            pf = m_field_list[3];
            list = pf.object_value as IList;
            // The slot is nulled before the copy. The next reset then re-points it at cond_list
            // instead of clearing a foreign list.
            pf.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // The `as` cast turns any element that is not a ProtoTaskCond into a null
                    // entry rather than throwing.
                    cond_list.Add(list[i] as ProtoTaskCond);
                }
                // Clearing the source list after the copy leaves cond_list as the only holder of
                // the conditions.
                list.Clear();
            }

            pf = m_field_list[4];
            this.routine_dice = pf.int32_value;

            pf = m_field_list[5];
            this.is_first_routine = pf.int32_value;

            pf = m_field_list[6];
            this.task_star = pf.int32_value;

            pf = m_field_list[7];
            this.fast_finish_rate = pf.int32_value;

            pf = m_field_list[8];
            this.routine_index = pf.int32_value;

            pf = m_field_list[9];
            this.routine_total = pf.int32_value;

            pf = m_field_list[10];
            this.is_routine = pf.int32_value;

            pf = m_field_list[11];
            // The nested object that reset prepared is disposed, and the instance the reader
            // produced takes its place. If the slot holds something other than a ProtoThreeObj,
            // the field becomes null, and the next reset creates a fresh one.
            if (offer_routine_info != null)
            {
                offer_routine_info.Dispose();
            }
            offer_routine_info = pf.object_value as ProtoThreeObj;
            // With the slot nulled, the field is the sole reference. Reset or Serialize puts it
            // back into the slot later.
            pf.object_value = null;

            pf = m_field_list[12];
            this.time = pf.int64_value;

            pf = m_field_list[13];
            this.task_time = pf.int64_value;

            pf = m_field_list[14];
            this.task_null = pf.int32_value;
        }
    }

    /// <summary>
    /// Twenty-two slots mixing int64 identifiers and counters, two strings, and int32 values. There
    /// are no nested messages or lists, so reset and Deserialize only copy values.
    /// </summary>
    public class ProtoFriendInfo : ProtoMessage,IDisposable,IObjectInPool
    {
        public long role_id;
        public long icon_id;
        public long league_id;
        /// <summary>
        /// Both string fields start as "" rather than null, and reset restores "". Code reading
        /// them right after construction or reset gets an empty string.
        /// </summary>
        public string league_name = "";
        public int friend_type;
        public int vip_status;
        public int is_online;
        public int sex;
        public int career;
        public int level;
        public int team_status;
        public string name = "";
        public int intimacy;
        public int force;
        public int scene_id;
        public int distance;
        public int pixel_x;
        public int pixel_y;
        public int name_color;
        public int is_give_strength;
        public long last_chat;
        public int profession;

        public ProtoFriendInfo()
        {
            // Twenty-two slots, indexed 0 to 21, in the same order as the fields above.
            m_field_size = 22;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = null;

            pf = m_field_list[0];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.role_id = 0;

            pf = m_field_list[1];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.icon_id = 0;

            pf = m_field_list[2];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.league_id = 0;

            pf = m_field_list[3];
            // Code 7 pairs with string_value. Slots 3 and 11 are the only strings in this class.
            pf.field_type = 7;
            pf.string_value = "";
            this.league_name = "";

            pf = m_field_list[4];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.friend_type = 0;

            pf = m_field_list[5];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.vip_status = 0;

            pf = m_field_list[6];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.is_online = 0;

            pf = m_field_list[7];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.sex = 0;

            pf = m_field_list[8];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.career = 0;

            pf = m_field_list[9];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.level = 0;

            pf = m_field_list[10];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.team_status = 0;

            pf = m_field_list[11];
            pf.field_type = 7;
            pf.string_value = "";
            this.name = "";

            pf = m_field_list[12];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.intimacy = 0;

            pf = m_field_list[13];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.force = 0;

            pf = m_field_list[14];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.scene_id = 0;

            pf = m_field_list[15];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.distance = 0;

            pf = m_field_list[16];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.pixel_x = 0;

            pf = m_field_list[17];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.pixel_y = 0;

            pf = m_field_list[18];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.name_color = 0;

            pf = m_field_list[19];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.is_give_strength = 0;

            pf = m_field_list[20];
            // last_chat sits at slot 20 and is 64-bit, unlike its int32 neighbours. Moving it
            // changes the type expected at that index.
            pf.field_type = 2;
            pf.int64_value = 0;
            this.last_chat = 0;

            pf = m_field_list[21];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.profession = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoFriendInfo>("ProtoFriendInfo" ,this);
        }

        /// <summary>
        /// Strings are passed by reference into string_value. Since C# strings are immutable, the
        /// slot cannot be changed through the field afterwards.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.role_id;
            m_field_list[1].int64_value = this.icon_id;
            m_field_list[2].int64_value = this.league_id;
            m_field_list[3].string_value = this.league_name;
            m_field_list[4].int32_value = this.friend_type;
            m_field_list[5].int32_value = this.vip_status;
            m_field_list[6].int32_value = this.is_online;
            m_field_list[7].int32_value = this.sex;
            m_field_list[8].int32_value = this.career;
            m_field_list[9].int32_value = this.level;
            m_field_list[10].int32_value = this.team_status;
            m_field_list[11].string_value = this.name;
            m_field_list[12].int32_value = this.intimacy;
            m_field_list[13].int32_value = this.force;
            m_field_list[14].int32_value = this.scene_id;
            m_field_list[15].int32_value = this.distance;
            m_field_list[16].int32_value = this.pixel_x;
            m_field_list[17].int32_value = this.pixel_y;
            m_field_list[18].int32_value = this.name_color;
            m_field_list[19].int32_value = this.is_give_strength;
            m_field_list[20].int64_value = this.last_chat;
            m_field_list[21].int32_value = this.profession;

            this.serialize_stream(stream);
        }

        /// <summary>
        /// Values are copied out in slot order 0 to 21. Each member keeps the width of its slot:
        /// int64 for slots 0 to 2 and 20, string for 3 and 11, int32 for the rest.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            
            this.unserialize_stream(stream);
            ProtoField pf = null;
            pf = m_field_list[0];
            this.role_id = pf.int64_value;

            pf = m_field_list[1];
            this.icon_id = pf.int64_value;

            pf = m_field_list[2];
            this.league_id = pf.int64_value;

            pf = m_field_list[3];
            // The name fields take whatever string_value holds after the read. Reset set it to "",
            // so an untouched slot yields "".
            this.league_name = pf.string_value;

            pf = m_field_list[4];
            this.friend_type = pf.int32_value;

            pf = m_field_list[5];
            this.vip_status = pf.int32_value;

            pf = m_field_list[6];
            this.is_online = pf.int32_value;

            pf = m_field_list[7];
            this.sex = pf.int32_value;

            pf = m_field_list[8];
            this.career = pf.int32_value;

            pf = m_field_list[9];
            this.level = pf.int32_value;

            pf = m_field_list[10];
            this.team_status = pf.int32_value;

            pf = m_field_list[11];
            this.name = pf.string_value;

            pf = m_field_list[12];
            this.intimacy = pf.int32_value;

            pf = m_field_list[13];
            this.force = pf.int32_value;

            pf = m_field_list[14];
            this.scene_id = pf.int32_value;

            pf = m_field_list[15];
            this.distance = pf.int32_value;

            pf = m_field_list[16];
            this.pixel_x = pf.int32_value;

            pf = m_field_list[17];
            this.pixel_y = pf.int32_value;

            pf = m_field_list[18];
            this.name_color = pf.int32_value;

            pf = m_field_list[19];
            this.is_give_strength = pf.int32_value;

            pf = m_field_list[20];
            this.last_chat = pf.int64_value;

            pf = m_field_list[21];
            this.profession = pf.int32_value;
        }
    }

    /// <summary>
    /// A two-slot message: a 64-bit id at index 0 and an int32 at index 1.
    /// </summary>
    public class ProtoSkillTarget : ProtoMessage,IDisposable,IObjectInPool
    {
        public long target_id;
        public int is_death;

        public ProtoSkillTarget()
        {
            // The two slots match target_id (code 2, int64) and is_death (code 1, int32).
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = null;

            pf = m_field_list[0];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.target_id = 0;

            pf = m_field_list[1];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.is_death = 0;
        }

        public void Dispose()
        {
            // Like the other classes here, this hands the object to the factory by its class name,
            // with no extra cleanup.
            ProtoFactory.Instance().recycle_instance<ProtoSkillTarget>("ProtoSkillTarget" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.target_id;
            m_field_list[1].int32_value = this.is_death;

            this.serialize_stream(stream);
        }

        /// <summary>
        /// Reset, read, then copy out, as in the other classes. There are no owned objects here, so
        /// no ownership transfer is needed.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            
            this.unserialize_stream(stream);
            ProtoField pf = null;
            pf = m_field_list[0];
            this.target_id = pf.int64_value;

            pf = m_field_list[1];
            this.is_death = pf.int32_value;
        }
    }

    /// <summary>
    /// Nine scalar slots. Two are doubles, value and experience; the rest are int32 or int64.
    /// </summary>
    public class ProtoFightInfo : ProtoMessage,IDisposable,IObjectInPool
    {
        public int type;
        public double value;
        public long attackor_id;
        public int skill_id;
        public long tips1;
        public long tips2;
        public long tips3;
        public long tips4;
        public double experience;

        public ProtoFightInfo()
        {
            m_field_size = 9;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = null;

            pf = m_field_list[0];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.type = 0;

            pf = m_field_list[1];
            // Code 6 pairs with double_value. It is used at slots 1 and 8.
            pf.field_type = 6;
            pf.double_value = 0;
            this.value = 0;

            pf = m_field_list[2];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.attackor_id = 0;

            pf = m_field_list[3];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.skill_id = 0;

            pf = m_field_list[4];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.tips1 = 0;

            pf = m_field_list[5];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.tips2 = 0;

            pf = m_field_list[6];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.tips3 = 0;

            pf = m_field_list[7];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.tips4 = 0;

            pf = m_field_list[8];
            pf.field_type = 6;
            pf.double_value = 0;
            this.experience = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoFightInfo>("ProtoFightInfo" ,this);
        }

        /// <summary>
        /// Each field is written to the slot member that matches its type. Putting value into
        /// int32_value instead of double_value would make the writer send the slot's double, which
        /// would be zero.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.type;
            m_field_list[1].double_value = this.value;
            m_field_list[2].int64_value = this.attackor_id;
            m_field_list[3].int32_value = this.skill_id;
            m_field_list[4].int64_value = this.tips1;
            m_field_list[5].int64_value = this.tips2;
            m_field_list[6].int64_value = this.tips3;
            m_field_list[7].int64_value = this.tips4;
            m_field_list[8].double_value = this.experience;

            this.serialize_stream(stream);
        }

        /// <summary>
        /// The doubles come back from double_value and the 64-bit ids from int64_value. All nine
        /// slots are fixed by reset before the read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            
            this.unserialize_stream(stream);
            ProtoField pf = null;
            pf = m_field_list[0];
            this.type = pf.int32_value;

            pf = m_field_list[1];
            this.value = pf.double_value;

            pf = m_field_list[2];
            this.attackor_id = pf.int64_value;

            pf = m_field_list[3];
            this.skill_id = pf.int32_value;

            pf = m_field_list[4];
            this.tips1 = pf.int64_value;

            pf = m_field_list[5];
            this.tips2 = pf.int64_value;

            pf = m_field_list[6];
            this.tips3 = pf.int64_value;

            pf = m_field_list[7];
            this.tips4 = pf.int64_value;

            pf = m_field_list[8];
            this.experience = pf.double_value;
        }
    }

    /// <summary>
    /// Ten slots: eight scalars, a list of ints at index 8, and a nested ProtoCoord at index 9. The
    /// last two are owned by the instance and swapped in on each Deserialize.
    /// </summary>
    public class ProtoStatus : ProtoMessage,IDisposable,IObjectInPool
    {
        public int status;
        public int view_status;
        public int value1;
        public int value2;
        public int value3;
        public int last_tick;
        public int cool_tick;
        public long attackor;
        /// <summary>
        /// This is a list of plain ints, so reset only clears it. There are no elements to dispose.
        /// </summary>
        public List<int> value6 = new List<int>();
        /// <summary>
        /// Created by the factory at construction. Reset, not Dispose, reuses or replaces it.
        /// </summary>
        public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;

        public ProtoStatus()
        {
            m_field_size = 10;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = null;

            pf = m_field_list[0];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.status = 0;

            pf = m_field_list[1];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.view_status = 0;

            pf = m_field_list[2];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.value1 = 0;

            pf = m_field_list[3];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.value2 = 0;

            pf = m_field_list[4];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.value3 = 0;

            pf = m_field_list[5];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.last_tick = 0;

            pf = m_field_list[6];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.cool_tick = 0;

            pf = m_field_list[7];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.attackor = 0;

            pf = m_field_list[8];
            // Code 101 marks the int-list slot. It gets no field_type_name because its elements
            // are not nested messages.
            pf.field_type = 101;
            // value6 is cleared first. The slot is then pointed at it only when the slot is null,
            // which is the state Deserialize leaves it in.
            value6.Clear();
            if (pf.object_value == null)
            {
                pf.object_value = value6;
            }
            else
            {
                (pf.object_value as IList).Clear();
            }

            pf = m_field_list[9];
            pf.field_type = 8;
            pf.field_type_name = "ProtoCoord";
            // The coordinate object is reset in place when present. It is fetched from the factory
            // only when a previous Deserialize left it null.
            if (coord!=null)
            {
                coord.reset();
            }
            else
            {
                coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
            }
            pf.object_value = coord;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoStatus>("ProtoStatus" ,this);
        }

        /// <summary>
        /// value6 and coord are handed over by reference, so the writer sees their contents at the
        /// moment of this call.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.status;
            m_field_list[1].int32_value = this.view_status;
            m_field_list[2].int32_value = this.value1;
            m_field_list[3].int32_value = this.value2;
            m_field_list[4].int32_value = this.value3;
            m_field_list[5].int32_value = this.last_tick;
            m_field_list[6].int32_value = this.cool_tick;
            m_field_list[7].int64_value = this.attackor;
            m_field_list[8].object_value = this.value6;
            m_field_list[9].object_value = this.coord;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            
            this.unserialize_stream(stream);
            ProtoField pf = null;
            pf = m_field_list[0];
            this.status = pf.int32_value;

            pf = m_field_list[1];
            this.view_status = pf.int32_value;

            pf = m_field_list[2];
            this.value1 = pf.int32_value;

            pf = m_field_list[3];
            this.value2 = pf.int32_value;

            pf = m_field_list[4];
            this.value3 = pf.int32_value;

            pf = m_field_list[5];
            this.last_tick = pf.int32_value;

            pf = m_field_list[6];
            this.cool_tick = pf.int32_value;

            pf = m_field_list[7];
            this.attackor = pf.int64_value;

            // The field takes whatever list object the reader left in the slot. The slot is then
            // nulled, so the status exclusively holds that list until the next reset re-attaches
            // it.
            pf = m_field_list[8];
            this.value6 = pf.object_value as List<int>;
            pf.object_value = null;

            pf = m_field_list[9];
            // The ProtoCoord prepared by reset is disposed first, so only the reader's instance
            // remains live. A non-ProtoCoord slot value leaves coord null until reset creates one.
            if (coord != null)
            {
                coord.Dispose();
            }
            coord = pf.object_value as ProtoCoord;
            pf.object_value = null;
        }
    }

    /// <summary>
    /// Thirteen slots. Scalars surround two nested messages, a ProtoEquip at index 6 and a
    /// ProtoWingItem at index 12, both owned by this instance.
    /// </summary>
    public class ProtoMarketItem : ProtoMessage,IDisposable,IObjectInPool
    {
        public int market_index;
        public int item_id;
        public int item_amount;
        public int money_type;
        public int price;
        public int left_time;
        /// <summary>
        /// Both nested messages come from the factory at construction. This lets the constructor's
        /// reset reuse them instead of requesting new ones.
        /// </summary>
        public ProtoEquip equip = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
        public long role;
        public int start;
        public int main_type;
        public int tax;
        public long tick;
        public ProtoWingItem wing_info = ProtoFactory.Instance().create_instance("ProtoWingItem") as ProtoWingItem;

        public ProtoMarketItem()
        {
            m_field_size = 13;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = null;

            pf = m_field_list[0];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.market_index = 0;

            pf = m_field_list[1];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.item_id = 0;

            pf = m_field_list[2];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.item_amount = 0;

            pf = m_field_list[3];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.money_type = 0;

            pf = m_field_list[4];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.price = 0;

            pf = m_field_list[5];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.left_time = 0;

            // Slot 6 follows the nested-object pattern: reset an existing equip or obtain a new
            // one, then point the slot at it.
            pf = m_field_list[6];
            pf.field_type = 8;
            pf.field_type_name = "ProtoEquip";
            if (equip!=null)
            {
                equip.reset();
            }
            else
            {
                equip = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
            }
            pf.object_value = equip;

            pf = m_field_list[7];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.role = 0;

            pf = m_field_list[8];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.start = 0;

            pf = m_field_list[9];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.main_type = 0;

            pf = m_field_list[10];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.tax = 0;

            pf = m_field_list[11];
            pf.field_type = 2;
            pf.int64_value = 0;
            this.tick = 0;

            // Slot 12 repeats that pattern for wing_info, so both nested messages are live and
            // attached after every reset.
            pf = m_field_list[12];
            pf.field_type = 8;
            pf.field_type_name = "ProtoWingItem";
            if (wing_info!=null)
            {
                wing_info.reset();
            }
            else
            {
                wing_info = ProtoFactory.Instance().create_instance("ProtoWingItem") as ProtoWingItem;
            }
            pf.object_value = wing_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoMarketItem>("ProtoMarketItem" ,this);
        }

        /// <summary>
        /// The two nested objects are attached by reference next to the scalars. The writer
        /// serialises them through slots 6 and 12.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.market_index;
            m_field_list[1].int32_value = this.item_id;
            m_field_list[2].int32_value = this.item_amount;
            m_field_list[3].int32_value = this.money_type;
            m_field_list[4].int32_value = this.price;
            m_field_list[5].int32_value = this.left_time;
            m_field_list[6].object_value = this.equip;
            m_field_list[7].int64_value = this.role;
            m_field_list[8].int32_value = this.start;
            m_field_list[9].int32_value = this.main_type;
            m_field_list[10].int32_value = this.tax;
            m_field_list[11].int64_value = this.tick;
            m_field_list[12].object_value = this.wing_info;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            
            this.unserialize_stream(stream);
            ProtoField pf = null;
            pf = m_field_list[0];
            this.market_index = pf.int32_value;

            pf = m_field_list[1];
            this.item_id = pf.int32_value;

            pf = m_field_list[2];
            this.item_amount = pf.int32_value;

            pf = m_field_list[3];
            this.money_type = pf.int32_value;

            pf = m_field_list[4];
            this.price = pf.int32_value;

            pf = m_field_list[5];
            this.left_time = pf.int32_value;

            // Each nested field swaps in the reader's instance. The reset-prepared object is
            // disposed, the field takes the slot's object, and the slot is nulled. An object of
            // the wrong type leaves the field null until the next reset.
            pf = m_field_list[6];
            if (equip!=null)
            {
                equip.Dispose();
            }
            equip = pf.object_value as ProtoEquip;
            pf.object_value = null;

            pf = m_field_list[7];
            this.role = pf.int64_value;

            pf = m_field_list[8];
            this.start = pf.int32_value;

            pf = m_field_list[9];
            this.main_type = pf.int32_value;

            pf = m_field_list[10];
            this.tax = pf.int32_value;

            pf = m_field_list[11];
            this.tick = pf.int64_value;

            // wing_info is handled the same way as equip, so after Deserialize neither nested
            // object is still referenced from m_field_list.
            pf = m_field_list[12];
            if (wing_info != null)
            {
                wing_info.Dispose();
            }
            wing_info = pf.object_value as ProtoWingItem;
            pf.object_value = null;
        }
    }

    /// <summary>
    /// Four int32 slots with no nested data. Serialize and Deserialize copy them one to one by
    /// index.
    /// </summary>
    public class ProtoSellOut : ProtoMessage,IDisposable,IObjectInPool
    {
        public int index;
        public int item_id;
        public int item_bind;
        public int item_amount;

        public ProtoSellOut()
        {
            // Four slots, 0 to 3, matching index, item_id, item_bind and item_amount in that
            // order.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pf = null;

            pf = m_field_list[0];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.index = 0;

            pf = m_field_list[1];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.item_id = 0;

            pf = m_field_list[2];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.item_bind = 0;

            pf = m_field_list[3];
            pf.field_type = 1;
            pf.int32_value = 0;
            this.item_amount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSellOut>("ProtoSellOut" ,this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.index;
            m_field_list[1].int32_value = this.item_id;
            m_field_list[2].int32_value = this.item_bind;
            m_field_list[3].int32_value = this.item_amount;

            this.serialize_stream(stream);
        }

        /// <summary>
        /// Reset zeroes the four slots before the read. A slot the stream leaves alone therefore
        /// comes back as 0, never as a value from an earlier message.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            
            this.unserialize_stream(stream);
            ProtoField pf = null;
            pf = m_field_list[0];
            this.index = pf.int32_value;

            pf = m_field_list[1];
            this.item_id = pf.int32_value;

            pf = m_field_list[2];
            this.item_bind = pf.int32_value;

            pf = m_field_list[3];
            this.item_amount = pf.int32_value;
        }
    }
}
