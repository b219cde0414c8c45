/*
 * Defines pooled message classes that move their public members to and from a slot array,
 * m_field_list, inherited from ProtoMessage. Each constructor first sets m_field_size and
 * allocates its list members. It then calls init_fields and reset, and reset gives every slot its
 * field_type and a zero or empty value. Serialize copies the members into the slots by index and
 * calls serialize_stream. Deserialize calls reset, then unserialize_stream, then copies the slots
 * back into the members and empties the list and message slots. Dispose passes the instance to
 * ProtoFactory.recycle_instance under a key string equal to its class name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Proto
{
    /// <summary>
    /// Five slots, and reset, Serialize and Deserialize all address them by index: 0 reward_id
    /// (int), 1 reward_item_list (ProtoItem message list), 2 reward_amount (int), 3 cond_value_list
    /// (int list), 4 restore_gold_rate (int). A new member needs its own index, used the same way
    /// in all three methods.
    /// </summary>
    public class ProtoBackActReward : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 reward_id;

        /// <summary>
        /// Holds the ProtoItem elements; reset calls Dispose on each element before clearing the
        /// list, so callers should not keep references to items after a reset or Deserialize.
        /// </summary>
        public List<ProtoItem> reward_item_list;

        public Int32 reward_amount;

        /// <summary>
        /// Deserialize replaces this reference with the decoded list object instead of filling the
        /// existing one, so a reference taken before Deserialize goes stale.
        /// </summary>
        public List<Int32> cond_value_list;

        public Int32 restore_gold_rate;

        public ProtoBackActReward()
            : base()
        {
            // Set before init_fields runs; reset then reads m_field_list[0] through [4], so the
            // slot list must hold five entries by that point.
            m_field_size     = 5;
            // Allocated here because Deserialize calls Add on this list with no null check.
            reward_item_list = new List<ProtoItem>();
            // Allocated here because reset calls Clear on this list without testing it for null.
            cond_value_list  = new List<Int32>();

            // init_fields runs after m_field_size is set and before reset, which is the first code
            // here to index m_field_list.
            init_fields();
            // field_type is assigned only inside reset, so without this call the slots would carry
            // no type before the first Serialize.
            reset();
        }

        /// <summary>
        /// For each slot in index order, sets the type tag, zeroes or empties the stored value, and
        /// copies that value into the member, so slot and member agree afterwards. It also reuses
        /// the existing list objects rather than allocating new ones.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.reward_id             = field.int32_value;
            field                     = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_MESSAGE_LIST;
            field.field_type_name = "ProtoItem";
            // Each element is disposed before Clear, while the references still exist. For
            // example, three items give three Dispose calls and then Count 0. An empty or null
            // list skips the loop.
            if (this.reward_item_list != null && this.reward_item_list.Count > 0)
            {
                for (int i = 0; i < this.reward_item_list.Count; i++)
                {
                    this.reward_item_list[i].Dispose();
                }
                this.reward_item_list.Clear();
            }
            // The slot is null on the first reset and after every Deserialize, which nulls it. In
            // that case the slot is bound to the member list itself, making the two the same
            // object.
            if (field.object_value == null)
            {
                field.object_value = this.reward_item_list;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.reward_amount         = field.int32_value;
            field                 = m_field_list[3];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT32_LIST;
            // Plain ints need no disposal, so the member list is only cleared.
            this.cond_value_list.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.cond_value_list;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            // Slot 4 is the last index for this class, matching m_field_size = 5.
            field                 = m_field_list[4];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.restore_gold_rate   = field.int32_value;
        }

        /// <summary>
        /// Does not release anything itself; it passes this object to the factory's
        /// recycle_instance under the key "ProtoBackActReward", the same string as the class name.
        /// Elements in reward_item_list are not disposed here.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoBackActReward", this);
        }

        /// <summary>
        /// Copies each member into the slot of the same index used by reset. The lists are handed
        /// over by reference, not copied, and then serialize_stream runs on the filled slot list.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value  = this.reward_id;
            m_field_list[1].object_value = this.reward_item_list;
            m_field_list[2].int32_value  = this.reward_amount;
            m_field_list[3].object_value = this.cond_value_list;
            m_field_list[4].int32_value  = this.restore_gold_rate;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before reading, so the member lists start empty and old ProtoItem
            // elements are disposed before the decoded ones are added.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list;
            field                  = m_field_list[0];
            this.reward_id              = field.int32_value;
            field                  = m_field_list[1];
            // Takes whatever list unserialize_stream left in slot 1 and nulls the slot, so the
            // next reset binds the member list again.
            list                   = (field.object_value as System.Collections.IList);
            field.object_value     = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // The as cast yields null for any element that is not a ProtoItem, and such an
                    // element is added as a null entry.
                    this.reward_item_list.Add((list[i] as ProtoItem));
                }
                // Clearing the slot's list drops its references, so the decoded items are held
                // only by reward_item_list.
                list.Clear();
            }
            field                  = m_field_list[2];
            this.reward_amount          = field.int32_value;
            field                  = m_field_list[3];
            // Unlike slot 1, the decoded List<Int32> object is adopted whole instead of being
            // copied element by element. The slot is nulled next so it no longer shares that list.
            this.cond_value_list        = (field.object_value as List<Int32>);
            field.object_value     = null;
            field                  = m_field_list[4];
            this.restore_gold_rate      = field.int32_value;
        }
    }

    /// <summary>
    /// Thirteen slots whose order differs from the member declarations: 0 transfer_id, 1
    /// transfer_lv, 2 is_active, 3 is_permanent, 4 active_tick (int64), 5 end_tick (int64), 6
    /// transfer_skill, 7 skill (ProtoSkill list), 8 prop (ProtoFightPro message), 9 last, 10 cool,
    /// 11 transfer_exp, 12 trans_stage.
    /// </summary>
    public class ProtoTransferClient : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 transfer_id;

        public Int32 transfer_lv;

        public Int32 is_active;

        public Int32 is_permanent;

        /// <summary>
        /// Stored through int64_value, not int32_value, in reset, Serialize and Deserialize, and
        /// all three must agree.
        /// </summary>
        public Int64 active_tick;

        public Int64 end_tick;

        /// <summary>
        /// Owned elements: reset disposes each ProtoSkill before clearing, and Deserialize appends
        /// the decoded ones.
        /// </summary>
        public List<ProtoSkill> skill;

        /// <summary>
        /// A single nested message owned by this object. reset resets it in place, and Deserialize
        /// disposes it before adopting the decoded instance.
        /// </summary>
        public ProtoFightPro prop;

        public Int32 transfer_skill;

        public Int32 last;

        public Int32 cool;

        public Int32 transfer_exp;

        public Int32 trans_stage;

        public ProtoTransferClient()
            : base()
        {
            // Thirteen slots, indices 0 to 12, all read by reset below.
            m_field_size = 13;
            skill        = new List<ProtoSkill>();
            // Created through the factory and narrowed with as, so a non-ProtoFightPro result
            // leaves prop null. reset handles that case by creating another one.
            prop         =  ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];

            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.transfer_id           = field.int32_value;
            field                 = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.transfer_lv           = field.int32_value;
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.is_active             = field.int32_value;
            field                 = m_field_list[3];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.is_permanent          = field.int32_value;
            field                 = m_field_list[4];
            // Slots 4 and 5 are typed INT64 and zeroed through int64_value; the 32-bit slots
            // around them use int32_value.
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT64;
            field.int64_value     = 0;
            this.active_tick           = field.int64_value;
            field                 = m_field_list[5];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT64;
            field.int64_value     = 0;
            this.end_tick              = field.int64_value;
            field                 = m_field_list[6];
            // transfer_skill sits at slot 6 even though it is declared after skill and prop, so
            // slot order cannot be inferred from the declarations.
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.transfer_skill        = field.int32_value;
            field                 = m_field_list[7];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_MESSAGE_LIST;
            field.field_type_name = "ProtoSkill";
            // Each ProtoSkill is disposed before the list is emptied; a null or empty list skips
            // this step.
            if (this.skill != null && this.skill.Count > 0)
            {
                for (int i = 0; i < this.skill.Count; i++)
                {
                    this.skill[i].Dispose();
                }
                this.skill.Clear();
            }
            // Binds the slot to the member list when the slot is empty, which is the case on the
            // first reset and after Deserialize. Otherwise it clears the list the slot already
            // holds.
            if (field.object_value == null)
            {
                field.object_value = this.skill;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field                 = m_field_list[8];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_MESSAGE;
            field.field_type_name = "ProtoFightPro";
            // Unlike the lists, the nested message is kept and reset in place, or created when
            // missing. Slot 8 is then always reassigned to the current prop, whether or not it
            // held one.
            if (this.prop != null)
            {
                this.prop.reset();
            }
            else
            {
                this.prop =  ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;;
            }
            field.object_value        = this.prop;
            field                     = m_field_list[9];
            field.field_type          = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value         = 0;
            this.last                 = field.int32_value;
            field                     = m_field_list[10];
            field.field_type          = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value         = 0;
            this.cool                 = field.int32_value;
            field                     = m_field_list[11];
            field.field_type          = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value         = 0;
            this.transfer_exp         = field.int32_value;
            field                     = m_field_list[12];
            field.field_type          = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value         = 0;
            this.trans_stage          = field.int32_value;
        }

        /// <summary>
        /// Only this object goes to recycle_instance under "ProtoTransferClient"; the skill
        /// elements and prop stay attached until the next reset.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoTransferClient", this);
        }

        /// <summary>
        /// Writes all thirteen members into their slots by index, including the by-reference skill
        /// list and prop, then calls serialize_stream.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value  = this.transfer_id;
            m_field_list[1].int32_value  = this.transfer_lv;
            m_field_list[2].int32_value  = this.is_active;
            m_field_list[3].int32_value  = this.is_permanent;
            m_field_list[4].int64_value  = this.active_tick;
            m_field_list[5].int64_value  = this.end_tick;
            m_field_list[6].int32_value  = this.transfer_skill;
            m_field_list[7].object_value = this.skill;
            m_field_list[8].object_value = this.prop;
            m_field_list[9].int32_value  = this.last;
            m_field_list[10].int32_value = this.cool;
            m_field_list[11].int32_value = this.transfer_exp;
            m_field_list[12].int32_value = this.trans_stage;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first disposes old skills and resets prop, so the decoded values start from a
            // zeroed object.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list;
            field                  = m_field_list[0];
            this.transfer_id       = field.int32_value;
            field                  = m_field_list[1];
            this.transfer_lv       = field.int32_value;
            field                  = m_field_list[2];
            this.is_active         = field.int32_value;
            field                  = m_field_list[3];
            this.is_permanent      = field.int32_value;
            field                  = m_field_list[4];
            this.active_tick       = field.int64_value;
            field                  = m_field_list[5];
            this.end_tick          = field.int64_value;
            field                  = m_field_list[6];
            this.transfer_skill    = field.int32_value;
            field                  = m_field_list[7];
            // The decoded skill list is taken from slot 7, and the slot is nulled so the next
            // reset rebinds the member list.
            list                   = (field.object_value as System.Collections.IList);
            field.object_value     = null;

            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Elements that are not ProtoSkill become null entries through the as cast.
                    this.skill.Add((list[i] as ProtoSkill));
                }
                list.Clear();
            }
            field                  = m_field_list[8];
            // The current prop is disposed before being replaced. If slot 8 holds no
            // ProtoFightPro, prop becomes null, and the next reset creates a fresh one through its
            // null branch.
            if (this.prop != null)
            {
                this.prop.Dispose();
            }
            this.prop              = (field.object_value as ProtoFightPro);
            // Nulling slot 8 makes the decoded prop owned only by this member until reset
            // reassigns the slot.
            field.object_value     = null;
            field                  = m_field_list[9];
            this.last              = field.int32_value;
            field                  = m_field_list[10];
            this.cool              = field.int32_value;
            field                  = m_field_list[11];
            this.transfer_exp      = field.int32_value;
            field                  = m_field_list[12];
            this.trans_stage       = field.int32_value;
        }
    }

    /// <summary>
    /// Two slots: 0 reward_id (int) and 1 reward_value (int list). reward_value follows the
    /// adopt-on-read pattern.
    /// </summary>
    public class ProtoBackActRewardIndex : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 reward_id;

        public List<Int32> reward_value;

        public ProtoBackActRewardIndex()
            : base()
        {
            m_field_size = 2;
            // Needed before reset, which calls reward_value.Clear() without a null check.
            reward_value = new List<Int32>();
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value = 0;
            this.reward_id = field.int32_value;
            field = m_field_list[1];
            field.field_type = ProtoScriptTypes_.SCRIPT_TYPE_INT32_LIST;
            // The member list is cleared first; then the slot is either bound to it or, if it
            // already holds a list, cleared as well.
            this.reward_value.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.reward_value;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
        }

        /// <summary>
        /// Recycles under the key "ProtoBackActRewardIndex", the same string as the class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoBackActRewardIndex", this);
        }

        /// <summary>
        /// reward_value is passed by reference, so changes to the list after this call and before
        /// serialize_stream reads it would be written.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.reward_id;
            m_field_list[1].object_value = this.reward_value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset empties reward_value and zeroes reward_id before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.reward_id = field.int32_value;
            field = m_field_list[1];
            // Adopts the decoded List<Int32> object whole; the slot is then nulled so the next
            // reset rebinds it to this member.
            this.reward_value = (field.object_value as List<Int32>);
            field.object_value = null;
        }
    }

    /// <summary>
    /// Three int slots: 0 task_id, 1 total_num, 2 left_num. With no list or message members, reset
    /// and Deserialize are plain value copies.
    /// </summary>
    public class PActTastList : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 task_id;

        public Int32 total_num;

        public Int32 left_num;

        public PActTastList()
            : base()
        {
            // reset reads slots 0 to 2, matching this count of three.
            m_field_size = 3;

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.task_id          = field.int32_value;
            field                 = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.total_num        = field.int32_value;
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.left_num         = field.int32_value;
        }

        /// <summary>
        /// Recycles under "PActTastList", spelled exactly as the class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("PActTastList", this);
        }

        /// <summary>
        /// Copies the three ints into slots 0 to 2, then serializes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value  = this.task_id;
            m_field_list[1].int32_value  = this.total_num;
            m_field_list[2].int32_value  = this.left_num;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes all three values first, then the stream read fills the slots and they
            // are copied back in order.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field                  = m_field_list[0];
            this.task_id           = field.int32_value;
            field                  = m_field_list[1];
            this.total_num         = field.int32_value;
            field                  = m_field_list[2];
            this.left_num          = field.int32_value;
        }
    }

    /// <summary>
    /// Thirteen slots in declaration order: 0 index, 1 name and 2 content (strings), 3 cond (int
    /// list), 4 to 10 ints from arrive through reward_id, 11 change_item (ProtoItemId list), 12
    /// change_state.
    /// </summary>
    public class MayRewardInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 index;

        public String name;

        public String content;

        public List<Int32> cond;

        public Int32 arrive;

        public Int32 drawed;

        public Int32 draw_flag;

        public Int32 pre_cost;

        public Int32 now_cost;

        public Int32 times;

        public Int32 reward_id;

        public List<ProtoItemId> change_item;

        public Int32 change_state;

        public MayRewardInfo()
            : base()
        {
            m_field_size = 13;
            // Strings start as "" here, and reset assigns "" again through the slot.
            name         = "";
            content      = "";
            // Allocated before reset, which calls cond.Clear() unconditionally.
            cond         = new List<Int32>();
            // Allocated because Deserialize adds to change_item with no null check.
            change_item  = new List<ProtoItemId>();

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.index                  = field.int32_value;
            field                 = m_field_list[1];
            // String slots are emptied through string_value, not through a numeric member.
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_STRING;
            field.string_value    = "";
            this.name                   = field.string_value;
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_STRING;
            field.string_value    = "";
            this.content                = field.string_value;
            field                 = m_field_list[3];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT32_LIST;
            // Clears the member list, then binds the slot to it or clears the slot's own list.
            this.cond.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.cond;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field                 = m_field_list[4];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.arrive                 = field.int32_value;
            field                 = m_field_list[5];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.drawed                 = field.int32_value;
            field                 = m_field_list[6];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.draw_flag              = field.int32_value;
            field                 = m_field_list[7];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.pre_cost               = field.int32_value;
            field                 = m_field_list[8];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.now_cost               = field.int32_value;
            field                 = m_field_list[9];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.times                  = field.int32_value;
            field                 = m_field_list[10];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.reward_id              = field.int32_value;
            field                 = m_field_list[11];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_MESSAGE_LIST;
            field.field_type_name = "ProtoItemId";
            // Each ProtoItemId is disposed before the list is cleared, so old reward items are
            // handed back to the factory.
            if (this.change_item != null && this.change_item.Count > 0)
            {
                for (int i = 0; i < this.change_item.Count; i++)
                {
                    this.change_item[i].Dispose();
                }
                this.change_item.Clear();
            }
            // Binds the slot to change_item only when the slot is empty, as it is after
            // Deserialize.
            if (field.object_value == null)
            {
                field.object_value = this.change_item;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field                 = m_field_list[12];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.change_state           = field.int32_value;
        }

        /// <summary>
        /// Recycles under "MayRewardInfo". Elements in change_item are disposed only by the next
        /// reset, not here.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("MayRewardInfo", this);
        }

        /// <summary>
        /// Copies all thirteen members into the slots in the same order reset used. The strings and
        /// both lists are passed by reference.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value  = this.index;
            m_field_list[1].string_value = this.name;
            m_field_list[2].string_value = this.content;
            m_field_list[3].object_value = this.cond;
            m_field_list[4].int32_value  = this.arrive;
            m_field_list[5].int32_value  = this.drawed;
            m_field_list[6].int32_value  = this.draw_flag;
            m_field_list[7].int32_value  = this.pre_cost;
            m_field_list[8].int32_value  = this.now_cost;
            m_field_list[9].int32_value  = this.times;
            m_field_list[10].int32_value  = this.reward_id;
            m_field_list[11].object_value = this.change_item;
            m_field_list[12].int32_value = this.change_state;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset disposes old change_item elements and empties cond before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list;
            field                  = m_field_list[0];
            this.index                  = field.int32_value;
            field                  = m_field_list[1];
            this.name                   = field.string_value;
            field                  = m_field_list[2];
            this.content                = field.string_value;
            field                  = m_field_list[3];
            // The decoded cond list object is adopted whole; nulling the slot afterwards stops the
            // slot and member from sharing it.
            this.cond                   = (field.object_value as List<Int32>);
            field.object_value     = null;
            field                  = m_field_list[4];
            this.arrive                 = field.int32_value;
            field                  = m_field_list[5];
            this.drawed                 = field.int32_value;
            field                  = m_field_list[6];
            this.draw_flag              = field.int32_value;
            field                  = m_field_list[7];
            this.pre_cost               = field.int32_value;
            field                  = m_field_list[8];
            this.now_cost               = field.int32_value;
            field                  = m_field_list[9];
            this.times                  = field.int32_value;
            field                  = m_field_list[10];
            this.reward_id              = field.int32_value;
            field                  = m_field_list[11];
            // change_item is refilled by copying elements out of the decoded slot list, which is
            // then cleared, unlike cond, which is adopted.
            list                   = (field.object_value as System.Collections.IList);
            field.object_value     = null;

            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Non-ProtoItemId elements are stored as null through the as cast.
                    this.change_item.Add((list[i] as ProtoItemId));
                }
                list.Clear();
            }
            field                  = m_field_list[12];
            this.change_state        = field.int32_value;
        }
    }

    /// <summary>
    /// Five int slots, value1 to value5 at indices 0 to 4.
    /// </summary>
    public class ProtoLimitValue : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 value1;

        public Int32 value2;

        public Int32 value3;

        public Int32 value4;

        public Int32 value5;

        public ProtoLimitValue()
            : base()
        {
            // Five slots, matching indices 0 to 4 in reset.
            m_field_size = 5;

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.value1                 = field.int32_value;
            field                 = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.value2                 = field.int32_value;
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.value3                 = field.int32_value;
            field                 = m_field_list[3];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.value4                 = field.int32_value;
            field                 = m_field_list[4];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.value5                 = field.int32_value;
        }

        /// <summary>
        /// Recycles under "ProtoLimitValue".
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoLimitValue", this);
        }

        /// <summary>
        /// Slot i receives value(i+1); for example, value3 goes to slot 2.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value  = this.value1;
            m_field_list[1].int32_value  = this.value2;
            m_field_list[2].int32_value  = this.value3;
            m_field_list[3].int32_value  = this.value4;
            m_field_list[4].int32_value  = this.value5;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Every value is zeroed before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field                  = m_field_list[0];
            this.value1            = field.int32_value;
            field                  = m_field_list[1];
            this.value2            = field.int32_value;
            field                  = m_field_list[2];
            this.value3            = field.int32_value;
            field                  = m_field_list[3];
            this.value4            = field.int32_value;
            field                  = m_field_list[4];
            this.value5            = field.int32_value;
        }
    }

    /// <summary>
    /// Two int slots: 0 open_time, 1 open_state.
    /// </summary>
    public class ActOpenLimitTime : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 open_time;

        public Int32 open_state;

        public ActOpenLimitTime()
            : base()
        {
            // reset reads slots 0 and 1, matching this count of two.
            m_field_size = 2;

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.open_time              = field.int32_value;
            field                 = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.open_state             = field.int32_value;
        }

        public void Dispose()
        {
            // Recycles under "ActOpenLimitTime".
            ProtoFactory.Instance().recycle_instance("ActOpenLimitTime", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.open_time;
            m_field_list[1].int32_value = this.open_state;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes both values before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.open_time = field.int32_value;
            field = m_field_list[1];
            this.open_state = field.int32_value;
        }
    }

    /// <summary>
    /// Two slots: 0 player_name (string) and 1 money (int).
    /// </summary>
    public class ProtoRedPacketInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public String player_name;

        public Int32 money;

        public ProtoRedPacketInfo()
            : base()
        {
            m_field_size = 2;
            // Starts as "", and reset then assigns "" through slot 0.
            player_name  = "";

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_STRING;
            field.string_value    = "";
            this.player_name            = field.string_value;
            field                 = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.money                  = field.int32_value;
        }

        public void Dispose()
        {
            // Recycles under "ProtoRedPacketInfo".
            ProtoFactory.Instance().recycle_instance("ProtoRedPacketInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The string goes through string_value and money through int32_value; swapping the
            // slot accessors would leave the written values unset.
            m_field_list[0].string_value  = this.player_name;
            m_field_list[1].int32_value  = this.money;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset empties the name and zeroes money before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field                  = m_field_list[0];
            this.player_name       = field.string_value;
            field                  = m_field_list[1];
            this.money             = field.int32_value;
        }
    }

    /// <summary>
    /// Four slots: 0 role_id (int64), 1 role_name (string), 2 role_sex and 3 value (ints).
    /// </summary>
    public class ProtoRunRole : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 role_id;

        public String role_name;

        public Int32 role_sex;

        public Int32 value;

        public ProtoRunRole()
            : base()
        {
            // Four slots, indices 0 to 3.
            m_field_size = 4;
            role_name    = "";

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Slot 0 is 64-bit, so it is zeroed and read through int64_value.
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT64;
            field.int64_value     = 0;
            this.role_id                = field.int64_value;
            field                 = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_STRING;
            field.string_value    = "";
            this.role_name              = field.string_value;
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.role_sex               = field.int32_value;
            field                 = m_field_list[3];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.value                  = field.int32_value;
        }

        public void Dispose()
        {
            // Recycles under "ProtoRunRole".
            ProtoFactory.Instance().recycle_instance("ProtoRunRole", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // role_id must be written through int64_value to match the INT64 type set in reset.
            m_field_list[0].int64_value  = this.role_id;
            m_field_list[1].string_value = this.role_name;
            m_field_list[2].int32_value  = this.role_sex;
            m_field_list[3].int32_value  = this.value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset clears all four members first; the stream values then replace them slot by
            // slot.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field                  = m_field_list[0];
            this.role_id           = field.int64_value;
            field                  = m_field_list[1];
            this.role_name         = field.string_value;
            field                  = m_field_list[2];
            this.role_sex          = field.int32_value;
            field                  = m_field_list[3];
            this.value             = field.int32_value;
        }
    }

    /// <summary>
    /// Four int slots: 0 state, 1 tick, 2 money, 3 get_money.
    /// </summary>
    public class ProtoAllRedActInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 state;

        public Int32 tick;

        public Int32 money;

        public Int32 get_money;

        public ProtoAllRedActInfo()
            : base()
        {
            // Four slots, matching indices 0 to 3.
            m_field_size = 4;

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.state                  = field.int32_value;
            field                 = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.tick                   = field.int32_value;
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.money                  = field.int32_value;
            field                 = m_field_list[3];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.get_money              = field.int32_value;
        }

        public void Dispose()
        {
            // Recycles under "ProtoAllRedActInfo".
            ProtoFactory.Instance().recycle_instance("ProtoAllRedActInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies state, tick, money and get_money into slots 0 to 3 in that order.
            m_field_list[0].int32_value  = this.state;
            m_field_list[1].int32_value  = this.tick;
            m_field_list[2].int32_value  = this.money;
            m_field_list[3].int32_value  = this.get_money;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes the four ints before they are read back from the stream.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field                  = m_field_list[0];
            this.state             = field.int32_value;
            field                  = m_field_list[1];
            this.tick              = field.int32_value;
            field                  = m_field_list[2];
            this.money             = field.int32_value;
            field                  = m_field_list[3];
            this.get_money         = field.int32_value;
        }
    }

    /// <summary>
    /// Nineteen slots in declaration order: 0 role_id (int64), 1 role_name and 2 prev (strings),
    /// then 3 to 18 as ints from sex through fashion_color.
    /// </summary>
    public class ProtoTrvlBaseRole : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 role_id;

        public String role_name;

        public String prev;

        public Int32 sex;

        public Int32 career;

        public Int32 level;

        public Int32 force;

        public Int32 weapon;

        public Int32 clothes;

        public Int32 fashion_weapon;

        public Int32 fashion_clothes;

        public Int32 wing_level;

        public Int32 solider_level;

        public Int32 vip_type;

        public Int32 mount_sort;

        public Int32 sword_pool;

        public Int32 tian_gang;

        public Int32 fashion_id;

        public Int32 fashion_color;

        public ProtoTrvlBaseRole()
            : base()
        {
            // Nineteen slots, indices 0 to 18, all read by reset.
            m_field_size = 19;
            role_name    = "";
            prev         = "";

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Slot 0 uses the 64-bit value; every other numeric slot in this class is 32-bit.
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT64;
            field.int64_value     = 0;
            this.role_id                = field.int64_value;
            field                 = m_field_list[1];
            // Slots 1 and 2 are strings, emptied through string_value.
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_STRING;
            field.string_value    = "";
            this.role_name              = field.string_value;
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_STRING;
            field.string_value    = "";
            this.prev                   = field.string_value;
            field                 = m_field_list[3];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.sex                    = field.int32_value;
            field                 = m_field_list[4];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.career                 = field.int32_value;
            field                 = m_field_list[5];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.level                  = field.int32_value;
            field                 = m_field_list[6];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.force                  = field.int32_value;
            field                 = m_field_list[7];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.weapon                 = field.int32_value;
            field                 = m_field_list[8];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.clothes                = field.int32_value;
            field                 = m_field_list[9];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.fashion_weapon         = field.int32_value;
            field                 = m_field_list[10];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.fashion_clothes        = field.int32_value;
            field                 = m_field_list[11];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.wing_level             = field.int32_value;
            field                 = m_field_list[12];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.solider_level          = field.int32_value;
            field                 = m_field_list[13];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.vip_type               = field.int32_value;
            field                 = m_field_list[14];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.mount_sort             = field.int32_value;
            field                 = m_field_list[15];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.sword_pool             = field.int32_value;
            field                 = m_field_list[16];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.tian_gang              = field.int32_value;
            field                 = m_field_list[17];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.fashion_id             = field.int32_value;
            field                 = m_field_list[18];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.fashion_color          = field.int32_value;
        }

        public void Dispose()
        {
            // Recycles under "ProtoTrvlBaseRole".
            ProtoFactory.Instance().recycle_instance("ProtoTrvlBaseRole", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot indices follow the declaration order, so a field added between existing ones
            // would shift every later index in reset, Serialize and Deserialize alike.
            m_field_list[0].int64_value  = this.role_id;
            m_field_list[1].string_value = this.role_name;
            m_field_list[2].string_value = this.prev;
            m_field_list[3].int32_value  = this.sex;
            m_field_list[4].int32_value  = this.career;
            m_field_list[5].int32_value  = this.level;
            m_field_list[6].int32_value  = this.force;
            m_field_list[7].int32_value  = this.weapon;
            m_field_list[8].int32_value  = this.clothes;
            m_field_list[9].int32_value  = this.fashion_weapon;
            m_field_list[10].int32_value  = this.fashion_clothes;
            m_field_list[11].int32_value  = this.wing_level;
            m_field_list[12].int32_value  = this.solider_level;
            m_field_list[13].int32_value  = this.vip_type;
            m_field_list[14].int32_value  = this.mount_sort;
            m_field_list[15].int32_value  = this.sword_pool;
            m_field_list[16].int32_value  = this.tian_gang;
            m_field_list[17].int32_value  = this.fashion_id;
            m_field_list[18].int32_value  = this.fashion_color;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset clears all nineteen members before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field                  = m_field_list[0];
            this.role_id           = field.int64_value;
            field                  = m_field_list[1];
            this.role_name         = field.string_value;
            field                  = m_field_list[2];
            this.prev              = field.string_value;
            field                  = m_field_list[3];
            this.sex               = field.int32_value;
            field                  = m_field_list[4];
            this.career            = field.int32_value;
            field                  = m_field_list[5];
            this.level             = field.int32_value;
            field                  = m_field_list[6];
            this.force             = field.int32_value;
            field                  = m_field_list[7];
            this.weapon            = field.int32_value;
            field                  = m_field_list[8];
            this.clothes           = field.int32_value;
            field                  = m_field_list[9];
            this.fashion_weapon    = field.int32_value;
            field                  = m_field_list[10];
            this.fashion_clothes   = field.int32_value;
            field                  = m_field_list[11];
            this.wing_level        = field.int32_value;
            field                  = m_field_list[12];
            this.solider_level     = field.int32_value;
            field                  = m_field_list[13];
            this.vip_type          = field.int32_value;
            field                  = m_field_list[14];
            this.mount_sort        = field.int32_value;
            field                  = m_field_list[15];
            this.sword_pool        = field.int32_value;
            field                  = m_field_list[16];
            this.tian_gang         = field.int32_value;
            field                  = m_field_list[17];
            this.fashion_id        = field.int32_value;
            field                  = m_field_list[18];
            this.fashion_color     = field.int32_value;
        }
    }

    /// <summary>
    /// Four slots: 0 liveness, 1 item (ProtoItemId list), 2 one_times_money, 3 ten_times_money.
    /// </summary>
    public class ProtoMayFashionInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 liveness;

        public List<ProtoItemId> item;

        public Int32 one_times_money;

        public Int32 ten_times_money;

        public ProtoMayFashionInfo()
            : base()
        {
            m_field_size = 4;
            // Allocated because Deserialize adds to item with no null check.
            item         = new List<ProtoItemId>();

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.liveness               = field.int32_value;
            field                 = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_MESSAGE_LIST;
            field.field_type_name = "ProtoItemId";
            // Disposes each ProtoItemId before clearing; a null or empty list skips the step.
            if (this.item != null && this.item.Count > 0)
            {
                for (int i = 0; i < this.item.Count; i++)
                {
                    this.item[i].Dispose();
                }
                this.item.Clear();
            }
            // Binds slot 1 to item when it is empty, otherwise clears the list the slot holds.
            if (field.object_value == null)
            {
                field.object_value = this.item;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.one_times_money        = field.int32_value;
            field                 = m_field_list[3];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.ten_times_money        = field.int32_value;
        }

        public void Dispose()
        {
            // Recycles under "ProtoMayFashionInfo". The item elements are disposed by reset, not
            // here.
            ProtoFactory.Instance().recycle_instance("ProtoMayFashionInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value  = this.liveness;
            // item is passed by reference, not copied.
            m_field_list[1].object_value = this.item;
            m_field_list[2].int32_value  = this.one_times_money;
            m_field_list[3].int32_value  = this.ten_times_money;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset disposes any old item elements before the decoded ones are appended.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list;
            field                  = m_field_list[0];
            this.liveness          = field.int32_value;
            field                  = m_field_list[1];
            // Takes the decoded list from slot 1, nulls the slot, then moves the elements into
            // item and clears the decoded list.
            list                   = (field.object_value as System.Collections.IList);
            field.object_value     = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.item.Add((list[i] as ProtoItemId));
                }
                list.Clear();
            }
            field                  = m_field_list[2];
            this.one_times_money     = field.int32_value;
            field                  = m_field_list[3];
            this.ten_times_money     = field.int32_value;
        }
    }

    /// <summary>
    /// Eight slots whose order differs from the declarations: 0 rank, 1 role_id (int64), 2 score, 3
    /// kill_amount, 4 force, 5 tick, 6 role_name (string), 7 role_sex.
    /// </summary>
    public class ProtoTrvlBattleRank : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 rank;

        public Int64 role_id;

        public String role_name;

        public Int32 score;

        public Int32 kill_amount;

        public Int32 force;

        public Int32 tick;

        public Int32 role_sex;

        public ProtoTrvlBattleRank()
            : base()
        {
            // Eight slots, indices 0 to 7.
            m_field_size = 8;
            // Starts as "", and reset assigns "" again through slot 6.
            role_name    = "";

            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.rank                   = field.int32_value;
            field                 = m_field_list[1];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT64;
            field.int64_value     = 0;
            this.role_id                = field.int64_value;
            field                 = m_field_list[2];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.score                  = field.int32_value;
            field                 = m_field_list[3];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.kill_amount            = field.int32_value;
            field                 = m_field_list[4];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.force                  = field.int32_value;
            field                 = m_field_list[5];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.tick                   = field.int32_value;
            field                 = m_field_list[6];
            // role_name is declared third but lives in slot 6, after tick; score therefore takes
            // slot 2.
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_STRING;
            field.string_value    = "";
            this.role_name              = field.string_value;
            field                 = m_field_list[7];
            field.field_type      = ProtoScriptTypes_.SCRIPT_TYPE_INT;
            field.int32_value     = 0;
            this.role_sex               = field.int32_value;
        }

        public void Dispose()
        {
            // Recycles under "ProtoTrvlBattleRank".
            ProtoFactory.Instance().recycle_instance("ProtoTrvlBattleRank", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Uses the same index map as reset, including role_name at 6; following the
            // declaration order instead would misplace five fields.
            m_field_list[0].int32_value  = this.rank;
            m_field_list[1].int64_value  = this.role_id;
            m_field_list[2].int32_value  = this.score;
            m_field_list[3].int32_value  = this.kill_amount;
            m_field_list[4].int32_value  = this.force;
            m_field_list[5].int32_value  = this.tick;
            m_field_list[6].string_value = this.role_name;
            m_field_list[7].int32_value  = this.role_sex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset clears all eight members before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field                  = m_field_list[0];
            this.rank              = field.int32_value;
            field                  = m_field_list[1];
            this.role_id           = field.int64_value;
            field                  = m_field_list[2];
            this.score             = field.int32_value;
            field                  = m_field_list[3];
            this.kill_amount       = field.int32_value;
            field                  = m_field_list[4];
            this.force             = field.int32_value;
            field                  = m_field_list[5];
            this.tick              = field.int32_value;
            field                  = m_field_list[6];
            // role_name is read from slot 6, matching where Serialize wrote it.
            this.role_name         = field.string_value;
            field                  = m_field_list[7];
            this.role_sex          = field.int32_value;
        }
    }
}
