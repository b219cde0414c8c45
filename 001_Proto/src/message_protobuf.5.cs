/*
 * Defines pooled message classes that move values between their public fields and m_field_list, a
 * list of typed slots inherited from ProtoMessage that serialize_stream and unserialize_stream
 * work on. Each constructor sets the slot count, calls init_fields and then reset, which gives
 * every slot its type tag and a zero or empty value and clears the matching public field.
 * Serialize copies the public fields into the slots by index and then writes the stream.
 * Deserialize resets, reads the stream into the slots and copies the slots back out. Dispose hands
 * the instance to ProtoFactory under its class-name string, and nested message or list values are
 * detached from their slot after reading so the instance's own fields hold them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    /// <summary>
    /// Two int32 slots: slot 0 carries auto_accept and slot 1 carries accept_force. The slot index,
    /// not the order of the field declarations, is what ties each public field to its stream value.
    /// </summary>
    public class Proto10100637 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int auto_accept;
        public int accept_force;
        public Proto10100637()
        {
            // reset reads m_field_list[0] and m_field_list[1], so the count set here has to be 2
            // and has to be in place before init_fields runs. reset must come after both calls.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Tag 1 is the one this file pairs with int32_value. Each slot gets its tag and a zero
            // value, and the public field is zeroed with it, so slot and field agree before any
            // Serialize or Deserialize.
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.auto_accept = 0;
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.accept_force = 0;
        }
        public void Dispose()
        {
            // Returns this instance to the factory's pool, keyed by the class name written as a
            // string, so renaming the class means changing this literal too. Nothing here calls
            // reset, so the public fields keep their values until the next Deserialize.
            ProtoFactory.Instance().recycle_instance("Proto10100637", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The public fields reach the slots only here, so a change to auto_accept made after a
            // Serialize is written only by the next Serialize call.
            m_field_list[0].int32_value = this.auto_accept;
            m_field_list[1].int32_value = this.accept_force;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset comes first so every slot and field starts at zero before unserialize_stream
            // fills the slots.
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            // The slots are copied back by the same indices Serialize uses. Swapping the two
            // indices here would cross auto_accept and accept_force.
            _temp_value = m_field_list[0];
            this.auto_accept = _temp_value.int32_value;
            _temp_value = m_field_list[1];
            this.accept_force = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// Two int32 slots, with index in slot 0 and amount in slot 1.
    /// </summary>
    public class Proto10100633 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;
        public int amount;
        public Proto10100633()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.index = 0;
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.amount = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100633", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: index 3 and amount 10 put 3 in slot 0 and 10 in slot 1 before
            // serialize_stream runs.
            m_field_list[0].int32_value = this.index;
            m_field_list[1].int32_value = this.amount;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means the values copied out below come only from the slots this stream
            // filled after the reset.
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.index = _temp_value.int32_value;
            _temp_value = m_field_list[1];
            this.amount = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// Five int32 slots, one double and one nested ProtoMoney message. Slot order differs from
    /// declaration order: exp sits in slot 3 and money in slot 6, although money is declared before
    /// exp.
    /// </summary>
    public class Proto80401202 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int before_rank;
        public int after_rank;
        public int glory_point;
        /// <summary>
        /// The field initializer runs before the constructor body, so money already holds a
        /// factory-made ProtoMoney when the constructor's reset runs, and reset resets that object
        /// instead of creating a second one.
        /// </summary>
        public ProtoMoney money = (ProtoMoney)(ProtoFactory.Instance().
        create_instance("ProtoMoney"));
        public double exp;
        public int auto_return_time;
        public int ret;
        public Proto80401202()
        {
            m_field_size = 7;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.before_rank = 0;
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.after_rank = 0;
            pField = m_field_list[2];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.glory_point = 0;
            // Tag 6 goes with double_value, so exp is read from and written to the double slot.
            // The int32 slot of this field is never used.
            pField = m_field_list[3];
            pField.field_type = 6;
            pField.double_value = 0;
            this.exp = 0;
            pField = m_field_list[4];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.auto_return_time = 0;
            pField = m_field_list[5];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.ret = 0;
            // Tag 8 plus field_type_name marks a slot that holds a nested message object. The name
            // is the same factory key used to create money.
            pField = m_field_list[6];
            pField.field_type = 8;
            pField.field_type_name = "ProtoMoney";
            // A money that exists is reset in place. Only a null money, for example after
            // Deserialize adopted a slot that held no ProtoMoney, gets a fresh factory instance.
            // Either way slot 6 then references the same object as money.
            if (money != null)
            {
                money.reset();
            }
            else
            {
                money = (ProtoMoney)(ProtoFactory.Instance().
            create_instance("ProtoMoney"));
            }
            pField.object_value = money;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80401202", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The six scalar slots are filled by index. exp goes to slot 3 as a double, between
            // glory_point in slot 2 and auto_return_time in slot 4.
            m_field_list[0].int32_value = this.before_rank;
            m_field_list[1].int32_value = this.after_rank;
            m_field_list[2].int32_value = this.glory_point;
            m_field_list[3].double_value = this.exp;
            m_field_list[4].int32_value = this.auto_return_time;
            m_field_list[5].int32_value = this.ret;
            // Re-points slot 6 at money because Deserialize leaves that slot null, and code may
            // have assigned a different ProtoMoney to money since the last reset.
            m_field_list[6].object_value = money;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.before_rank = _temp_value.int32_value;
            _temp_value = m_field_list[1];
            this.after_rank = _temp_value.int32_value;
            _temp_value = m_field_list[2];
            this.glory_point = _temp_value.int32_value;
            _temp_value = m_field_list[3];
            // exp comes from double_value because slot 3 was tagged 6 in reset. Reading
            // int32_value here would give the zero reset left there.
            this.exp = _temp_value.double_value;
            _temp_value = m_field_list[4];
            this.auto_return_time = _temp_value.int32_value;
            _temp_value = m_field_list[5];
            this.ret = _temp_value.int32_value;
            _temp_value = m_field_list[6];
            // The ProtoMoney currently held is given back through Dispose before the decoded
            // object takes its place, so the old instance is not simply dropped.
            if (money != null)
            {
                money.Dispose();
            }
            // The as cast yields null when the slot holds anything other than a ProtoMoney. money
            // then stays null until the next reset creates a new one.
            this.money = _temp_value.object_value as ProtoMoney;
            // Clearing the slot leaves money as this instance's only reference to the decoded
            // object until Serialize or reset points the slot at it again.
            _temp_value.object_value = null;
        }
    }
    /// <summary>
    /// A single bool carried in an int32 slot under tag 10.
    /// </summary>
    public class Proto10100154 : ProtoMessage, IDisposable, IObjectInPool
    {
        public bool another;
        public Proto10100154()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 10;
            pField.int32_value = 0;
            // The field starts as false, matching the slot's 0.
            this.another = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100154", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // true is written as 1 and false as 0.
            m_field_list[0].int32_value = (this.another == true ? 1 : 0);
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            // Any nonzero slot value decodes as true. Both 1 and 7 give another = true, and only 0
            // gives false.
            this.another = (_temp_value.int32_value == 0 ? false : true);
        }
    }
    /// <summary>
    /// One int32 slot holding vip_variety. reset touches only m_field_list[0], which matches the
    /// slot count of 1.
    /// </summary>
    public class Proto11400801 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int vip_variety;
        public Proto11400801()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.vip_variety = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400801", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The single field is copied in just before serialize_stream, so its value at this
            // moment is what gets written.
            m_field_list[0].int32_value = this.vip_variety;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears vip_variety to 0 before the stream is read into the slot.
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.vip_variety = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// One int32 slot holding groove_num. Proto11403827 below has the identical layout, so the two
    /// classes differ only in their name and the pool key passed in Dispose.
    /// </summary>
    public class Proto11403826 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int groove_num;
        public Proto11403826()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.groove_num = 0;
        }
        public void Dispose()
        {
            // The key must name this class, not Proto11403827, even though the two bodies are
            // otherwise the same.
            ProtoFactory.Instance().recycle_instance("Proto11403826", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.groove_num;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset then unserialize_stream then copy-out is the order every Deserialize in this
            // file follows.
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.groove_num = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// Same single groove_num slot as Proto11403826, filed in the pool under its own name.
    /// </summary>
    public class Proto11403827 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int groove_num;
        public Proto11403827()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.groove_num = 0;
        }
        public void Dispose()
        {
            // Uses its own class name as the pool key, separate from the twin class above.
            ProtoFactory.Instance().recycle_instance("Proto11403827", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.groove_num;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.groove_num = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// Four int32 slots: groove_num, item_id, pkg_type and pkg_index in slots 0 to 3. Proto11403829
    /// uses the identical layout.
    /// </summary>
    public class Proto11403828 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int groove_num;
        public int item_id;
        public int pkg_type;
        public int pkg_index;
        public Proto11403828()
        {
            // reset writes m_field_list[0] through m_field_list[3], so the count has to be 4.
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.groove_num = 0;
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.item_id = 0;
            pField = m_field_list[2];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.pkg_type = 0;
            pField = m_field_list[3];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.pkg_index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11403828", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: groove_num 2, item_id 5001, pkg_type 1 and pkg_index 14 put 2, 5001, 1 and
            // 14 into slots 0 to 3, in that order.
            m_field_list[0].int32_value = this.groove_num;
            m_field_list[1].int32_value = this.item_id;
            m_field_list[2].int32_value = this.pkg_type;
            m_field_list[3].int32_value = this.pkg_index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // All four fields are zeroed first, so the copy-out below only ever sees values from
            // this read.
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.groove_num = _temp_value.int32_value;
            _temp_value = m_field_list[1];
            this.item_id = _temp_value.int32_value;
            _temp_value = m_field_list[2];
            this.pkg_type = _temp_value.int32_value;
            _temp_value = m_field_list[3];
            this.pkg_index = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// Same four-slot layout as Proto11403828. Only the class name and the Dispose key differ.
    /// </summary>
    public class Proto11403829 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int groove_num;
        public int item_id;
        public int pkg_type;
        public int pkg_index;
        public Proto11403829()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.groove_num = 0;
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.item_id = 0;
            pField = m_field_list[2];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.pkg_type = 0;
            pField = m_field_list[3];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.pkg_index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11403829", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The fields go to slots 0 to 3 in declaration order, the same mapping Deserialize
            // reverses.
            m_field_list[0].int32_value = this.groove_num;
            m_field_list[1].int32_value = this.item_id;
            m_field_list[2].int32_value = this.pkg_type;
            m_field_list[3].int32_value = this.pkg_index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroes all four slots and fields before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.groove_num = _temp_value.int32_value;
            _temp_value = m_field_list[1];
            this.item_id = _temp_value.int32_value;
            _temp_value = m_field_list[2];
            this.pkg_type = _temp_value.int32_value;
            _temp_value = m_field_list[3];
            this.pkg_index = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// One int32 slot holding send_sign. Proto11403839 has the same layout.
    /// </summary>
    public class Proto11403836 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int send_sign;
        public Proto11403836()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.send_sign = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11403836", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.send_sign;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            // send_sign takes whatever int32 the slot held after the read, or 0 if it was left as
            // reset set it.
            this.send_sign = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// One slot holding a repeated ProtoDecomposeRune field. Between calls the elements live in
    /// item_list, and the slot only references a list around serialize and read.
    /// </summary>
    public class Proto11403837 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Created once per instance and never replaced. reset empties it and Deserialize appends
        /// to it, so a reference to this list taken elsewhere stays the list the instance uses.
        /// </summary>
        public List<ProtoDecomposeRune> item_list = new List<ProtoDecomposeRune>();
        public Proto11403837()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            // Tag 108 plus a type name marks a slot holding a list of nested messages of that
            // type.
            pField.field_type = 108;
            pField.field_type_name = "ProtoDecomposeRune";
            // Each element is disposed before the list is emptied, so the previous message's
            // elements are not just discarded. A null or empty list skips the loop.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            // The slot is pointed at item_list only when it holds no list, and otherwise the list
            // it already holds is emptied in place. After Deserialize nulls the slot, reset
            // reattaches item_list. After Serialize the slot already is item_list, which was just
            // cleared.
            if (pField.object_value == null)
            {
                pField.object_value = item_list;
            }
            else
            {
                (pField.object_value as IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11403837", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot has to reference item_list at write time, since Deserialize leaves it null.
            m_field_list[0].object_value = item_list;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            IList _temp_value_list = null;
            _temp_value = m_field_list[0];
            // The decoded list is detached from the slot before its items are moved, so the slot
            // no longer holds those elements once the loop finishes.
            _temp_value_list = _temp_value.object_value as IList;
            _temp_value.object_value = null;
            if (_temp_value_list != null)
            {
                for (int i = 0; i < _temp_value_list.Count; i++)
                {
                    // The as cast turns any element that is not a ProtoDecomposeRune into a null
                    // entry instead of throwing.
                    item_list.Add(_temp_value_list[i] as ProtoDecomposeRune);
                }
                // Emptying the temporary list leaves item_list as the only holder of the elements
                // within this instance. If the slot held no list, the copy is skipped and
                // item_list stays empty after reset.
                _temp_value_list.Clear();
            }
        }
    }
    /// <summary>
    /// Two int32 slots: groove_num in slot 0 and item_id in slot 1.
    /// </summary>
    public class Proto11403838 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int groove_num;
        public int item_id;
        public Proto11403838()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.groove_num = 0;
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.item_id = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11403838", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: groove_num 3 and item_id 7 become slot values 3 and 7 before the stream is
            // written.
            m_field_list[0].int32_value = this.groove_num;
            m_field_list[1].int32_value = this.item_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.groove_num = _temp_value.int32_value;
            _temp_value = m_field_list[1];
            this.item_id = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// One int32 send_sign slot, the same layout as Proto11403836.
    /// </summary>
    public class Proto11403839 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int send_sign;
        public Proto11403839()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.send_sign = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11403839", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.send_sign;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            // send_sign is 0 unless the read filled slot 0.
            this.send_sign = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// A ProtoRune list in slot 0 and an int32 in slot 1. The list slot follows the same attach,
    /// clear and detach steps as the ProtoDecomposeRune lists, and essence behaves like any int32
    /// slot.
    /// </summary>
    public class Proto51403825 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoRune> groove_list = new List<ProtoRune>();
        public int essence;
        public Proto51403825()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 108;
            pField.field_type_name = "ProtoRune";
            // Disposes the old ProtoRune elements before clearing, so groove_list is empty and the
            // slot is reattached before essence is zeroed.
            if (groove_list != null && groove_list.Count > 0)
            {
                for (int i = 0; i < groove_list.Count; i++)
                {
                    groove_list[i].Dispose();
                }
                groove_list.Clear();
            }
            if (pField.object_value == null)
            {
                pField.object_value = groove_list;
            }
            else
            {
                (pField.object_value as IList).Clear();
            }
            // Slot 1 is handled apart from the list slot, so the list steps above never change
            // essence.
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.essence = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51403825", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Both slots are refreshed before writing: the list slot because Deserialize nulls it,
            // and slot 1 from the current essence.
            m_field_list[0].object_value = groove_list;
            m_field_list[1].int32_value = this.essence;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            IList _temp_value_list = null;
            _temp_value = m_field_list[0];
            _temp_value_list = _temp_value.object_value as IList;
            _temp_value.object_value = null;
            if (_temp_value_list != null)
            {
                for (int i = 0; i < _temp_value_list.Count; i++)
                {
                    // Elements are appended in the decoded list's order, so groove_list[0] is its
                    // first entry.
                    groove_list.Add(_temp_value_list[i] as ProtoRune);
                }
                _temp_value_list.Clear();
            }
            // The two slots are independent, so reading essence after the list has no effect on
            // either value.
            _temp_value = m_field_list[1];
            this.essence = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// Eight slots with three tags: int32 for groove_num, rune_id, rune_levle and is_full_level,
    /// int64 for own_essence and need_essence, and double for property and next_property.
    /// </summary>
    public class Proto51403826 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int groove_num;
        public int rune_id;
        public int rune_levle;
        public long own_essence;
        public long need_essence;
        public double property;
        public double next_property;
        public int is_full_level;
        public Proto51403826()
        {
            m_field_size = 8;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.groove_num = 0;
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.rune_id = 0;
            pField = m_field_list[2];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.rune_levle = 0;
            // Tag 2 is paired with int64_value, which holds the long essence counts at full width.
            pField = m_field_list[3];
            pField.field_type = 2;
            pField.int64_value = 0;
            this.own_essence = 0;
            pField = m_field_list[4];
            pField.field_type = 2;
            pField.int64_value = 0;
            this.need_essence = 0;
            // Slots 5 and 6 use tag 6 and double_value for the two property values.
            pField = m_field_list[5];
            pField.field_type = 6;
            pField.double_value = 0;
            this.property = 0;
            pField = m_field_list[6];
            pField.field_type = 6;
            pField.double_value = 0;
            this.next_property = 0;
            pField = m_field_list[7];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.is_full_level = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51403826", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.groove_num;
            m_field_list[1].int32_value = this.rune_id;
            m_field_list[2].int32_value = this.rune_levle;
            // The long fields must go to int64_value. A count like 5,000,000,000 is above the
            // int32 maximum of 2,147,483,647 and would not fit the int32 slot.
            m_field_list[3].int64_value = this.own_essence;
            m_field_list[4].int64_value = this.need_essence;
            m_field_list[5].double_value = this.property;
            m_field_list[6].double_value = this.next_property;
            m_field_list[7].int32_value = this.is_full_level;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.groove_num = _temp_value.int32_value;
            _temp_value = m_field_list[1];
            this.rune_id = _temp_value.int32_value;
            _temp_value = m_field_list[2];
            this.rune_levle = _temp_value.int32_value;
            _temp_value = m_field_list[3];
            // Read back from int64_value to match the tag 2 set in reset.
            this.own_essence = _temp_value.int64_value;
            _temp_value = m_field_list[4];
            this.need_essence = _temp_value.int64_value;
            _temp_value = m_field_list[5];
            // property and next_property come back through double_value, so fractional values
            // survive the read.
            this.property = _temp_value.double_value;
            _temp_value = m_field_list[6];
            this.next_property = _temp_value.double_value;
            _temp_value = m_field_list[7];
            this.is_full_level = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// Five slots, a subset of Proto51403826 without rune_id and the two doubles, so the indices
    /// shift: rune_levle is slot 1 here and own_essence slot 2.
    /// </summary>
    public class Proto51403827 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int groove_num;
        public int rune_levle;
        public long own_essence;
        public long need_essence;
        public int is_full_level;
        public Proto51403827()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.groove_num = 0;
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.rune_levle = 0;
            pField = m_field_list[2];
            // Slots 2 and 3 carry the long essence counts under tag 2.
            pField.field_type = 2;
            pField.int64_value = 0;
            this.own_essence = 0;
            pField = m_field_list[3];
            pField.field_type = 2;
            pField.int64_value = 0;
            this.need_essence = 0;
            pField = m_field_list[4];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.is_full_level = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51403827", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.groove_num;
            m_field_list[1].int32_value = this.rune_levle;
            // The essence counts go to slots 2 and 3 as int64, in the same order the copy-out
            // uses.
            m_field_list[2].int64_value = this.own_essence;
            m_field_list[3].int64_value = this.need_essence;
            m_field_list[4].int32_value = this.is_full_level;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.groove_num = _temp_value.int32_value;
            _temp_value = m_field_list[1];
            this.rune_levle = _temp_value.int32_value;
            _temp_value = m_field_list[2];
            this.own_essence = _temp_value.int64_value;
            _temp_value = m_field_list[3];
            this.need_essence = _temp_value.int64_value;
            _temp_value = m_field_list[4];
            // is_full_level is the last slot, index 4, in this class.
            this.is_full_level = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// Two int64 slots, with essence in slot 0 and after_essence in slot 1.
    /// </summary>
    public class Proto51403830 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long essence;
        public long after_essence;
        public Proto51403830()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 2;
            pField.int64_value = 0;
            this.essence = 0;
            pField = m_field_list[1];
            pField.field_type = 2;
            pField.int64_value = 0;
            this.after_essence = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51403830", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: essence 1200 and after_essence 800 put 1200 in slot 0 and 800 in slot 1,
            // both as int64.
            m_field_list[0].int64_value = this.essence;
            m_field_list[1].int64_value = this.after_essence;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            // Both values are read as int64, matching the tag 2 given to each slot in reset.
            this.essence = _temp_value.int64_value;
            _temp_value = m_field_list[1];
            this.after_essence = _temp_value.int64_value;
        }
    }
    /// <summary>
    /// Two int64 slots holding own_essence and add_essence, in that order.
    /// </summary>
    public class Proto51403837 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long own_essence;
        public long add_essence;
        public Proto51403837()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 2;
            pField.int64_value = 0;
            this.own_essence = 0;
            pField = m_field_list[1];
            pField.field_type = 2;
            pField.int64_value = 0;
            this.add_essence = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51403837", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // own_essence goes to slot 0 and add_essence to slot 1. Deserialize reads them back by
            // the same indices.
            m_field_list[0].int64_value = this.own_essence;
            m_field_list[1].int64_value = this.add_essence;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.own_essence = _temp_value.int64_value;
            _temp_value = m_field_list[1];
            this.add_essence = _temp_value.int64_value;
        }
    }
    /// <summary>
    /// One slot holding a list of int32 values under tag 101. It has no type name because the
    /// elements are plain ints.
    /// </summary>
    public class Proto51403838 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Unlike item_list in the message-list classes, Deserialize replaces this reference, so
        /// code that kept the old List&lt;int&gt; does not see the decoded values.
        /// </summary>
        public List<int> prop_list = new List<int>();
        public Proto51403838()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 101;
            // Plain ints need no Dispose, so the list is only cleared before the slot is
            // reattached or its current list emptied.
            prop_list.Clear();
            if (pField.object_value == null)
            {
                pField.object_value = prop_list;
            }
            else
            {
                (pField.object_value as IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51403838", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Re-points the slot at prop_list before writing, since Deserialize leaves the slot
            // null.
            m_field_list[0].object_value = prop_list;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            // Adopts the decoded List<int> object itself rather than copying its items. The as
            // cast gives null if the slot holds any other kind of list.
            prop_list = _temp_value.object_value as List<int>;
            // Nulling the slot stops it sharing prop_list. The next reset clears prop_list and
            // points the slot back at it.
            _temp_value.object_value = null;
        }
    }
    /// <summary>
    /// A ProtoDecomposeRune list in slot 0, handled like Proto11403837's list, followed by an int32
    /// get_essence in slot 1.
    /// </summary>
    public class Proto11403830 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoDecomposeRune> item_list = new List<ProtoDecomposeRune>();
        public int get_essence;
        public Proto11403830()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 108;
            pField.field_type_name = "ProtoDecomposeRune";
            // The previous elements are disposed and cleared before the slot is reattached. An
            // empty list skips the loop.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            if (pField.object_value == null)
            {
                pField.object_value = item_list;
            }
            else
            {
                (pField.object_value as IList).Clear();
            }
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.get_essence = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11403830", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Both slots are refreshed from the fields before writing: the list reference and
            // get_essence.
            m_field_list[0].object_value = item_list;
            m_field_list[1].int32_value = this.get_essence;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            IList _temp_value_list = null;
            _temp_value = m_field_list[0];
            _temp_value_list = _temp_value.object_value as IList;
            // The slot is nulled before the copy, so the elements end up only in item_list and the
            // next reset reattaches item_list to the slot.
            _temp_value.object_value = null;
            if (_temp_value_list != null)
            {
                for (int i = 0; i < _temp_value_list.Count; i++)
                {
                    item_list.Add(_temp_value_list[i] as ProtoDecomposeRune);
                }
                _temp_value_list.Clear();
            }
            // get_essence is read independently of the list and is 0 if the read left slot 1 as
            // reset set it.
            _temp_value = m_field_list[1];
            this.get_essence = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// One List&lt;int&gt; slot under tag 101, handled the same way as Proto51403838's prop_list.
    /// </summary>
    public class Proto80400931 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<int> rune_type = new List<int>();
        public Proto80400931()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 101;
            rune_type.Clear();
            if (pField.object_value == null)
            {
                pField.object_value = rune_type;
            }
            else
            {
                (pField.object_value as IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400931", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot must reference rune_type when writing, because Deserialize leaves it null.
            m_field_list[0].object_value = rune_type;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            // rune_type becomes the decoded list object, or null if the slot held no List<int>.
            // The slot is then released so rune_type is the only reference held here.
            rune_type = _temp_value.object_value as List<int>;
            _temp_value.object_value = null;
        }
    }
    /// <summary>
    /// Two int32 slots, with script_type in slot 0 and script_degree in slot 1.
    /// </summary>
    public class Proto10404101 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int script_type;
        public int script_degree;
        public Proto10404101()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.script_type = 0;
            pField = m_field_list[1];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.script_degree = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10404101", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: script_type 2 and script_degree 5 become slot values 2 and 5 before
            // serialize_stream runs.
            m_field_list[0].int32_value = this.script_type;
            m_field_list[1].int32_value = this.script_degree;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both fields are zeroed first, so the values copied out below come only from this
            // read.
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            this.script_type = _temp_value.int32_value;
            _temp_value = m_field_list[1];
            this.script_degree = _temp_value.int32_value;
        }
    }
    /// <summary>
    /// One int32 slot holding script_type. It is the same field and slot as slot 0 of
    /// Proto10404101, without script_degree.
    /// </summary>
    public class Proto10404102 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int script_type;
        public Proto10404102()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField pField = m_field_list[0];
            pField.field_type = 1;
            pField.int32_value = 0;
            this.script_type = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10404102", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies script_type into slot 0 right before writing.
            m_field_list[0].int32_value = this.script_type;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _temp_value = null;
            _temp_value = m_field_list[0];
            // script_type is 0 unless the stream filled slot 0.
            this.script_type = _temp_value.int32_value;
        }
    }
}
