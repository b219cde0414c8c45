/*
 * Defines pooled message classes that move their public fields to and from a ProtoMessage base
 * through a fixed list of ProtoField slots. Each constructor sets m_field_size, calls init_fields
 * and then reset, so every slot has a type code before first use. Serialize copies the public
 * fields into the slots and calls serialize_stream. Deserialize first calls reset, then
 * unserialize_stream, and then copies the slots back into the public fields. Nested messages and
 * lists are handed between the slots and the public fields, and Dispose returns the message to
 * ProtoFactory under its own class name.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Carries two 64-bit ids, with src_role_id in slot 0 and role_id in slot 1. The slot index is
    /// the only thing linking a public field to its place in the stream. reset, Serialize and
    /// Deserialize must therefore all use the same index for each field.
    /// </summary>
    public class Proto80100102 : ProtoMessage, IObjectInPool
    {
        public Int64 src_role_id;
        public Int64 role_id;
 
        public Proto80100102()
        { 
            // The count is set before init_fields runs. reset then reads m_field_list[0] and [1]
            // at once, so it must be at least one more than the highest slot index used here.
            m_field_size = 2;
            init_fields();
            // Running reset here gives every slot its type code and a zero value. Without it, a
            // freshly built message would have untyped slots until its first Deserialize.
            reset();   
        }

        /// <summary>
        /// Each slot gets type code 2, which this code pairs with int64_value, and both the slot
        /// value and the public mirror are set to zero. It runs from the constructor and again at
        /// the start of every Deserialize.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = (Int64)(0);
            src_role_id = (Int64)(0);
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = (Int64)(0);
            role_id = (Int64)(0);        
        }

        /// <summary>
        /// Hands this instance back to ProtoFactory with the literal key "Proto80100102". Dispose
        /// does not call reset itself; the values are only cleared by the next Deserialize or an
        /// explicit reset.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80100102", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // serialize_stream receives only the stream, so these slot assignments are how the
            // public values reach it. Changing src_role_id without calling Serialize again leaves
            // the old value in slot 0.
            m_field_list[0].int64_value = src_role_id;
            m_field_list[1].int64_value = role_id;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Calling reset first zeroes both slots, so a slot that unserialize_stream leaves
            // untouched reads as 0 rather than a value from the previous message. This matters for
            // instances reused from the pool.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The public fields are filled only after unserialize_stream has written the slots.
            // Reading them before this point in Deserialize would see the zeros set by reset.
            src_role_id = field.int64_value;
            field = m_field_list[1];
            role_id = field.int64_value;           
        }
    }

    /// <summary>
    /// Single 32-bit field in slot 0, typed with code 1, which this code pairs with int32_value. It
    /// has the same layout as Proto50400204 but is pooled under its own name.
    /// </summary>
    public class Proto10400204 : ProtoMessage, IObjectInPool
    {
        public int pk_state;
 
        public Proto10400204()
        { 
            // One slot only, so every method in this class touches m_field_list[0] and no other
            // index.
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pk_state = (int)(0);        
        }

        /// <summary>
        /// The pool key must match the type, since recycle_instance receives only a name string and
        /// this object.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10400204", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // pk_state is copied into the slot just before encoding. A value set after this line
            // does not reach serialize_stream.
            m_field_list[0].int32_value = pk_state;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zero first, then decode, then copy slot 0 back. If the stream does not write slot 0,
            // pk_state comes out as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            pk_state = field.int32_value;           
        }
    }

    /// <summary>
    /// Same single-int32 layout as Proto10400204. The two types are kept apart only by the key
    /// passed to recycle_instance and by their class.
    /// </summary>
    public class Proto50400204 : ProtoMessage, IObjectInPool
    {
        public int pk_state;
 
        public Proto50400204()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pk_state = (int)(0);        
        }

        public void Dispose()
        {
            // Uses the key "Proto50400204", which is distinct from the near-identical class above,
            // so each type's instances go back under their own name.
            ProtoFactory.Instance().recycle_instance("Proto50400204", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = pk_state;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Same order as the other scalar messages: reset, unserialize_stream, then copy slot 0
            // into pk_state.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            pk_state = field.int32_value;           
        }
    }
    /// <summary>
    /// Holds one string in slot 0 with type code 7, which this code pairs with string_value.
    /// </summary>
    public class Proto11400332 : ProtoMessage, IObjectInPool
    {
        public string role_name = "";
 
        public Proto11400332()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // reset writes the empty string rather than null into both the slot and role_name.
            // After reset, role_name is therefore "" until a decode or the caller changes it.
            field.field_type = 7;
            field.string_value = "";
            role_name = "";        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400332", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The string reference is stored in the slot as-is. role_name and slot 0 then point at
            // the same string until the next reset.
            m_field_list[0].string_value = role_name;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // role_name takes whatever string_value holds after decoding. If the stream does not
            // set slot 0, that is the "" written by reset.
            role_name = field.string_value;           
        }
    }
    /// <summary>
    /// Mixes types across slots: slot 0 holds an int64 role_id (code 2) and slot 1 holds a string
    /// role_name (code 7). Each method has to read and write the matching value property for each
    /// index.
    /// </summary>
    public class Proto81400105 : ProtoMessage, IObjectInPool
    {
        public Int64 role_id;
        public string role_name = "";
 
        public Proto81400105()
        { 
            m_field_size = 2;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Slot 0 uses int64_value and slot 1 uses string_value. Swapping the indices would
            // make each slot carry a value in the property its type code does not name.
            field.field_type = 2;
            field.int64_value = (Int64)(0);
            role_id = (Int64)(0);
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            role_name = "";        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81400105", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Each public field goes into the value property matching its slot's type code, the
            // same pairing reset sets up.
            m_field_list[0].int64_value = role_id;
            m_field_list[1].string_value = role_name;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Reads int64_value from slot 0 and string_value from slot 1, mirroring the pairing in
            // reset.
            role_id = field.int64_value;
            field = m_field_list[1];
            role_name = field.string_value;           
        }
    }
    /// <summary>
    /// Six int32 slots in fixed order: pixel_x, pixel_y, pixel_z, action_type, index and cell_index
    /// map to slots 0 to 5. The public field named index is just the value stored in slot 4 and is
    /// separate from the slot numbering.
    /// </summary>
    public class Proto10400113 : ProtoMessage, IObjectInPool
    {
        public int pixel_x;
        public int pixel_y;
        public int pixel_z;
        public int action_type;
        public int index;
        public int cell_index;
 
        public Proto10400113()
        { 
            // Six slots are needed because reset touches indices 0 through 5.
            m_field_size = 6;
            init_fields();
            reset();   
        }

        public void reset()
        {
            // Every slot gets type code 1 and zero. For example, after reset pixel_x, pixel_y and
            // cell_index all read 0 until Serialize or Deserialize changes them.
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pixel_x = (int)(0);
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pixel_y = (int)(0);
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pixel_z = (int)(0);
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = (int)(0);
            action_type = (int)(0);
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = (int)(0);
            index = (int)(0);
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = (int)(0);
            cell_index = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10400113", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The copy order here sets the wire position of each value. For example, pixel_z is
            // carried in slot 2.
            m_field_list[0].int32_value = pixel_x;
            m_field_list[1].int32_value = pixel_y;
            m_field_list[2].int32_value = pixel_z;
            m_field_list[3].int32_value = action_type;
            m_field_list[4].int32_value = index;
            m_field_list[5].int32_value = cell_index;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Every one of the six public fields is overwritten from its slot, so no value
            // survives from an earlier message, even when the stream omits a slot.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            pixel_x = field.int32_value;
            field = m_field_list[1];
            pixel_y = field.int32_value;
            field = m_field_list[2];
            pixel_z = field.int32_value;
            field = m_field_list[3];
            action_type = field.int32_value;
            field = m_field_list[4];
            index = field.int32_value;
            field = m_field_list[5];
            cell_index = field.int32_value;           
        }
    }
    /// <summary>
    /// Slot 0 holds an int64 mover_id. Slots 1 to 4 hold int32 values with action_type before the
    /// coordinates, so pixel_x sits in slot 2 here but in slot 0 in Proto10400113.
    /// </summary>
    public class Proto80400214 : ProtoMessage, IObjectInPool
    {
        public Int64 mover_id;
        public int action_type;
        public int pixel_x;
        public int pixel_y;
        public int pixel_z;
 
        public Proto80400214()
        { 
            m_field_size = 5;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Only slot 0 uses type code 2 and int64_value; the remaining four slots use code 1
            // and int32_value.
            field.field_type = 2;
            field.int64_value = (Int64)(0);
            mover_id = (Int64)(0);
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = (int)(0);
            action_type = (int)(0);
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pixel_x = (int)(0);
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pixel_y = (int)(0);
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pixel_z = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400214", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // mover_id goes into int64_value, and all other fields go into int32_value of their
            // own slots.
            m_field_list[0].int64_value = mover_id;
            m_field_list[1].int32_value = action_type;
            m_field_list[2].int32_value = pixel_x;
            m_field_list[3].int32_value = pixel_y;
            m_field_list[4].int32_value = pixel_z;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes all five slots before decoding, so a mover_id left unset by the stream
            // reads as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            mover_id = field.int64_value;
            field = m_field_list[1];
            action_type = field.int32_value;
            field = m_field_list[2];
            pixel_x = field.int32_value;
            field = m_field_list[3];
            pixel_y = field.int32_value;
            field = m_field_list[4];
            pixel_z = field.int32_value;           
        }
    }    
    /// <summary>
    /// Two int32 slots: script_sort in slot 0 and script_type in slot 1.
    /// </summary>
    public class Proto11401202 : ProtoMessage, IObjectInPool
    {
        public int script_sort;
        public int script_type;
 
        public Proto11401202()
        { 
            m_field_size = 2;
            init_fields();
            reset();   
        }

        public void reset()
        {
            // Both slots get type code 1 and zero, along with their public mirrors.
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            script_sort = (int)(0);
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = (int)(0);
            script_type = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11401202", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies both values into their slots so serialize_stream can encode them.
            m_field_list[0].int32_value = script_sort;
            m_field_list[1].int32_value = script_type;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // The public fields are refreshed from the slots in index order once decoding is done.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            script_sort = field.int32_value;
            field = m_field_list[1];
            script_type = field.int32_value;           
        }
    }

    /// <summary>
    /// Single int32 slot holding script_type, with the same layout as the single-field scalar
    /// messages above.
    /// </summary>
    public class Proto11401203 : ProtoMessage, IObjectInPool
    {
        public int script_type;
 
        public Proto11401203()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            script_type = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11401203", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // script_type reaches the stream only through slot 0.
            m_field_list[0].int32_value = script_type;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zero, decode, then copy slot 0 back into script_type.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            script_type = field.int32_value;           
        }
    }

    /// <summary>
    /// The largest message here, with 19 slots that mix int32 values, two nested messages (money
    /// and cur_script) and four lists (finished_script, item_list, drop_list and card_list). Nested
    /// values and list elements are pooled objects, so reset and Deserialize dispose the old ones
    /// before replacing them.
    /// </summary>
    public class Proto51401201 : ProtoMessage, IObjectInPool
    {
        /// <summary>
        /// This list is owned by the message. reset disposes its elements, and Deserialize refills
        /// it from the decoded slot list.
        /// </summary>
        public List<ProtoScriptClean> finished_script = new List<ProtoScriptClean>();
        public int exp;
        /// <summary>
        /// The field initializer gets a ProtoMoney from the factory when the object is built. The
        /// constructor's reset then clears it in place instead of fetching another one.
        /// </summary>
        public ProtoMoney money = (ProtoMoney)(ProtoFactory.Instance().create_instance("ProtoMoney"));
        public int script_sort;
        public int script_type;
        public List<ProtoItem> item_list = new List<ProtoItem>();
        public List<ProtoItem> drop_list = new List<ProtoItem>();
        public int left_tick;
        public int state;
        /// <summary>
        /// Like money, a ProtoScriptClean is taken from the factory at construction and then reset
        /// by the constructor.
        /// </summary>
        public ProtoScriptClean cur_script = (ProtoScriptClean)(ProtoFactory.Instance().create_instance("ProtoScriptClean"));
        public int is_show_card;
        public int card_index;
        public List<ProtoItem> card_list = new List<ProtoItem>();
        public int is_vip_rate;
        public int savvy;
        public int reset_times;
        public int top_floor;
        public int pass_wave;
        public int pass_chapter;
 
        public Proto51401201()
        { 
            // Nineteen slots are needed because reset and Serialize reach up to m_field_list[18].
            m_field_size = 19;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Type code 108 with a field_type_name is how this code marks a list slot; the name
            // says which element type the list holds.
            field.field_type = 108;
            field.field_type_name = "ProtoScriptClean";
            // Each element is disposed before the list is cleared. Clearing alone would drop the
            // references without handing the pooled children back.
            if (finished_script != null && finished_script.Count > 0)
            {
                for (int i = 0; i < finished_script.Count; ++i)
                {
                    finished_script[i].Dispose();
                }
                finished_script.Clear();
            }
            // The slot is linked to this message's own list only when it is empty. That is true on
            // the first reset and after Deserialize has set it to null. Otherwise the slot already
            // holds a list, which is cleared; after Serialize it is finished_script itself,
            // already emptied above.
            if (field.object_value == null)
            {
                field.object_value = finished_script;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = (int)(0);
            exp = (int)(0);
            field = m_field_list[2];
            // Type code 8 with a field_type_name marks a single nested message slot.
            field.field_type = 8;
            field.field_type_name = "ProtoMoney";
            // An existing money object is reset in place. If Deserialize has left money as null, a
            // new one is taken from the factory, so money is never null after reset.
            if (money != null)
            {
                money.reset();
            }
            else
            {
                money = (ProtoMoney)(ProtoFactory.Instance().create_instance("ProtoMoney"));
            }
            // Unlike the list slots, a nested slot is always pointed at the current object,
            // whatever it held before.
            field.object_value = money;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = (int)(0);
            script_sort = (int)(0);
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = (int)(0);
            script_type = (int)(0);
            field = m_field_list[5];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            // Same dispose-then-clear step as finished_script. For example, if item_list held 3
            // items, all 3 are disposed and the list ends empty.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; ++i)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            // Links slot 5 to item_list on the first reset or after Deserialize has emptied the
            // slot; otherwise it clears the list already there.
            if (field.object_value == null)
            {
                field.object_value = item_list;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[6];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            // drop_list follows the same dispose, clear and relink steps as item_list, using slot
            // 6.
            if (drop_list != null && drop_list.Count > 0)
            {
                for (int i = 0; i < drop_list.Count; ++i)
                {
                    drop_list[i].Dispose();
                }
                drop_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = drop_list;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = (int)(0);
            left_tick = (int)(0);
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = (int)(0);
            state = (int)(0);
            field = m_field_list[9];
            field.field_type = 8;
            field.field_type_name = "ProtoScriptClean";
            // cur_script gets the same reuse-or-create step as money, and slot 9 is then pointed
            // at it.
            if (cur_script != null)
            {
                cur_script.reset();
            }
            else
            {
                cur_script = (ProtoScriptClean)(ProtoFactory.Instance().create_instance("ProtoScriptClean"));
            }
            field.object_value = cur_script;
            field = m_field_list[10];
            field.field_type = 1;
            field.int32_value = (int)(0);
            is_show_card = (int)(0);
            field = m_field_list[11];
            field.field_type = 1;
            field.int32_value = (int)(0);
            card_index = (int)(0);
            field = m_field_list[12];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            // card_list uses slot 12 with the same list handling as the other item lists.
            if (card_list != null && card_list.Count > 0)
            {
                for (int i = 0; i < card_list.Count; ++i)
                {
                    card_list[i].Dispose();
                }
                card_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = card_list;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            field = m_field_list[13];
            field.field_type = 1;
            field.int32_value = (int)(0);
            is_vip_rate = (int)(0);
            field = m_field_list[14];
            field.field_type = 1;
            field.int32_value = (int)(0);
            savvy = (int)(0);
            field = m_field_list[15];
            field.field_type = 1;
            field.int32_value = (int)(0);
            reset_times = (int)(0);
            field = m_field_list[16];
            field.field_type = 1;
            field.int32_value = (int)(0);
            top_floor = (int)(0);
            field = m_field_list[17];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pass_wave = (int)(0);
            field = m_field_list[18];
            field.field_type = 1;
            field.int32_value = (int)(0);
            pass_chapter = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401201", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The lists and nested objects are placed in their slots by reference, not copied.
            // serialize_stream encodes the very objects this message holds.
            m_field_list[0].object_value = finished_script;
            m_field_list[1].int32_value = exp;
            m_field_list[2].object_value = money;
            m_field_list[3].int32_value = script_sort;
            m_field_list[4].int32_value = script_type;
            m_field_list[5].object_value = item_list;
            m_field_list[6].object_value = drop_list;
            m_field_list[7].int32_value = left_tick;
            m_field_list[8].int32_value = state;
            m_field_list[9].object_value = cur_script;
            m_field_list[10].int32_value = is_show_card;
            m_field_list[11].int32_value = card_index;
            m_field_list[12].object_value = card_list;
            m_field_list[13].int32_value = is_vip_rate;
            m_field_list[14].int32_value = savvy;
            m_field_list[15].int32_value = reset_times;
            m_field_list[16].int32_value = top_floor;
            m_field_list[17].int32_value = pass_wave;
            m_field_list[18].int32_value = pass_chapter;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset leaves all four owned lists empty and money and cur_script freshly reset, so
            // the decoded values are appended to empty lists.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            // The decoded list is taken out of the slot, and the slot is set to null. That null is
            // what lets the next reset link the slot back to finished_script.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    // Elements are cast with as, so an element of another type is added as null
                    // rather than throwing.
                    finished_script.Add(list[i] as ProtoScriptClean);
                }
                // The decoded list is emptied once its elements have moved into finished_script,
                // so the elements are held only by this message's list. For example, 2 decoded
                // entries end up as 2 entries in finished_script and 0 in the decoded list.
                list.Clear();
            }
            field = m_field_list[1];
            exp = field.int32_value;
            field = m_field_list[2];
            if (money != null)
            {
                // The money object set up by reset is returned to the pool before being replaced
                // by whatever object the slot holds after unserialize_stream.
                money.Dispose();
            }
            // If the slot holds null or another type, money becomes null. The next reset then
            // fetches a new ProtoMoney from the factory.
            money = field.object_value as ProtoMoney;
            // Clearing the slot leaves money as the only reference this message keeps to the
            // decoded object.
            field.object_value = null;
            field = m_field_list[3];
            script_sort = field.int32_value;
            field = m_field_list[4];
            script_type = field.int32_value;
            field = m_field_list[5];
            // item_list is refilled the same way as finished_script: take the slot's list, empty
            // the slot, append each element cast as ProtoItem, then clear the decoded list.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    item_list.Add(list[i] as ProtoItem);
                }
                list.Clear();
            }
            field = m_field_list[6];
            // drop_list takes its elements from slot 6 by the same steps.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    drop_list.Add(list[i] as ProtoItem);
                }
                list.Clear();
            }
            field = m_field_list[7];
            left_tick = field.int32_value;
            field = m_field_list[8];
            state = field.int32_value;
            field = m_field_list[9];
            if (cur_script != null)
            {
                // The current cur_script goes back to the pool before being replaced by the
                // decoded object. A null or mismatched slot leaves cur_script null until the next
                // reset.
                cur_script.Dispose();
            }
            cur_script = field.object_value as ProtoScriptClean;
            field.object_value = null;
            field = m_field_list[10];
            is_show_card = field.int32_value;
            field = m_field_list[11];
            card_index = field.int32_value;
            field = m_field_list[12];
            // card_list is rebuilt from slot 12, and the slot is set to null for the next reset.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    card_list.Add(list[i] as ProtoItem);
                }
                list.Clear();
            }
            field = m_field_list[13];
            // The remaining int32 values in slots 13 to 18 are copied back in index order.
            is_vip_rate = field.int32_value;
            field = m_field_list[14];
            savvy = field.int32_value;
            field = m_field_list[15];
            reset_times = field.int32_value;
            field = m_field_list[16];
            top_floor = field.int32_value;
            field = m_field_list[17];
            pass_wave = field.int32_value;
            field = m_field_list[18];
            pass_chapter = field.int32_value;           
        }
    }
    /// <summary>
    /// Single int32 slot holding left_tick.
    /// </summary>
    public class Proto51401202 : ProtoMessage, IObjectInPool
    {
        public int left_tick;
 
        public Proto51401202()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            left_tick = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401202", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // left_tick is copied into slot 0 right before serialize_stream encodes it.
            m_field_list[0].int32_value = left_tick;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zero, decode, then copy back. A stream that leaves slot 0 alone gives left_tick = 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            left_tick = field.int32_value;           
        }
    }

    /// <summary>
    /// Same single-int32 layout as Proto51401202, kept as a separate pooled type with its own key.
    /// </summary>
    public class Proto51401203 : ProtoMessage, IObjectInPool
    {
        public int left_tick;
 
        public Proto51401203()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            left_tick = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401203", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 carries left_tick to serialize_stream.
            m_field_list[0].int32_value = left_tick;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Same reset, decode and copy-back order as the other single-field messages.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            left_tick = field.int32_value;           
        }
    }
    /// <summary>
    /// Wraps one nested ProtoHookDetail in slot 0 with type code 8. It has the same structure as
    /// Proto51401001 but a different pool key.
    /// </summary>
    public class Proto11401004 : ProtoMessage, IObjectInPool
    {
        /// <summary>
        /// A ProtoHookDetail is taken from the factory when the message is built, and the
        /// constructor's reset then clears it in place.
        /// </summary>
        public ProtoHookDetail hook_detail = (ProtoHookDetail)(ProtoFactory.Instance().create_instance("ProtoHookDetail"));
 
        public Proto11401004()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoHookDetail";
            // The existing detail is reused after its own reset. If a previous Deserialize left it
            // null, a new one is taken from the factory.
            if (hook_detail != null)
            {
                hook_detail.reset();
            }
            else
            {
                hook_detail = (ProtoHookDetail)(ProtoFactory.Instance().create_instance("ProtoHookDetail"));
            }
            field.object_value = hook_detail;       
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11401004", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The nested object is passed by reference, so serialize_stream encodes hook_detail
            // itself.
            m_field_list[0].object_value = hook_detail;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            if (hook_detail != null)
            {
                // The detail reset earlier in this call goes back to the pool. Whatever object the
                // slot holds after unserialize_stream, cast with as, takes its place, and the slot
                // is then set to null.
                hook_detail.Dispose();
            }
            hook_detail = field.object_value as ProtoHookDetail;
            field.object_value = null;      
        }
    }
    /// <summary>
    /// Same single nested ProtoHookDetail layout as Proto11401004.
    /// </summary>
    public class Proto51401001 : ProtoMessage, IObjectInPool
    {
        public ProtoHookDetail hook_detail = (ProtoHookDetail)(ProtoFactory.Instance().create_instance("ProtoHookDetail"));
 
        public Proto51401001()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoHookDetail";
            // Reset in place when present, created through the factory when null, and then linked
            // into slot 0.
            if (hook_detail != null)
            {
                hook_detail.reset();
            }
            else
            {
                hook_detail = (ProtoHookDetail)(ProtoFactory.Instance().create_instance("ProtoHookDetail"));
            }
            field.object_value = hook_detail;       
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401001", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = hook_detail;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Returns the current detail to the pool before taking the decoded one. A null slot
            // leaves hook_detail null until the next reset recreates it.
            if (hook_detail != null)
            {
                hook_detail.Dispose();
            }
            hook_detail = field.object_value as ProtoHookDetail;
            field.object_value = null;      
        }
    }

    /// <summary>
    /// Single int32 slot holding is_hooking.
    /// </summary>
    public class Proto81401001 : ProtoMessage, IObjectInPool
    {
        public int is_hooking;
 
        public Proto81401001()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            is_hooking = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81401001", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // is_hooking is written into slot 0 so serialize_stream can encode it.
            m_field_list[0].int32_value = is_hooking;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zero, decode, then copy slot 0 into is_hooking.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            is_hooking = field.int32_value;           
        }
    }
    /// <summary>
    /// Single int32 slot holding max_num.
    /// </summary>
    public class Proto80400911 : ProtoMessage, IObjectInPool
    {
        public int max_num;
 
        public Proto80400911()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            max_num = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400911", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // max_num reaches the stream only through slot 0.
            m_field_list[0].int32_value = max_num;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // max_num reads 0 if the stream leaves slot 0 unset, because reset runs first.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            max_num = field.int32_value;           
        }
    }
    /// <summary>
    /// Two int32 slots: even_id in slot 0 and even_value in slot 1.
    /// </summary>
    public class Proto81401703 : ProtoMessage, IObjectInPool
    {
        public int even_id;
        public int even_value;
 
        public Proto81401703()
        { 
            m_field_size = 2;
            init_fields();
            reset();   
        }

        public void reset()
        {
            // Both slots are typed as int32 and zeroed, along with their public fields.
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            even_id = (int)(0);
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = (int)(0);
            even_value = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81401703", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies both values into their slots in index order before encoding.
            m_field_list[0].int32_value = even_id;
            m_field_list[1].int32_value = even_value;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both public fields are refreshed from the decoded slots.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            even_id = field.int32_value;
            field = m_field_list[1];
            even_value = field.int32_value;           
        }
    }

    /// <summary>
    /// Holds one list of ProtoPairObj in slot 0 and follows the same list handling as the lists in
    /// Proto51401201.
    /// </summary>
    public class Proto51401702 : ProtoMessage, IObjectInPool
    {
        public List<ProtoPairObj> event_list = new List<ProtoPairObj>();
 
        public Proto51401702()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            // Disposes each pooled pair before clearing, so reused messages return their old
            // elements to the pool.
            if (event_list != null && event_list.Count > 0)
            {
                for (int i = 0; i < event_list.Count; ++i)
                {
                    event_list[i].Dispose();
                }
                event_list.Clear();
            }
            // The slot points at event_list when it is empty, which is true on the first reset or
            // after Deserialize; otherwise the list already in the slot is cleared.
            if (field.object_value == null)
            {
                field.object_value = event_list;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401702", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // event_list goes into the slot by reference for serialize_stream to encode.
            m_field_list[0].object_value = event_list;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            // Takes the decoded list out of the slot and sets the slot to null, so the next reset
            // links it back to event_list.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    // Elements are cast with as, so a non-ProtoPairObj entry is appended as null.
                    event_list.Add(list[i] as ProtoPairObj);
                }
                // Empties the decoded list, leaving event_list as the only holder of the decoded
                // elements.
                list.Clear();
            }           
        }
    }

    /// <summary>
    /// Slot 0 holds an int64 tip_index (code 2) and slot 1 holds an int32 event_id (code 1).
    /// </summary>
    public class Proto11401703 : ProtoMessage, IObjectInPool
    {
        public Int64 tip_index;
        public int event_id;
 
        public Proto11401703()
        { 
            m_field_size = 2;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            // The two slots use different value properties: int64_value for index 0 and
            // int32_value for index 1.
            field.field_type = 2;
            field.int64_value = (Int64)(0);
            tip_index = (Int64)(0);
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = (int)(0);
            event_id = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11401703", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Each value goes into the property matching its slot's type code.
            m_field_list[0].int64_value = tip_index;
            m_field_list[1].int32_value = event_id;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes both slots first, so values omitted from the stream read as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            tip_index = field.int64_value;
            field = m_field_list[1];
            event_id = field.int32_value;           
        }
    }

    /// <summary>
    /// Single int32 slot holding even_id.
    /// </summary>
    public class Proto81401705 : ProtoMessage, IObjectInPool
    {
        public int even_id;
 
        public Proto81401705()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = (int)(0);
            even_id = (int)(0);        
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81401705", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // even_id is copied into slot 0 just before encoding.
            m_field_list[0].int32_value = even_id;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zero, decode, then copy slot 0 into even_id.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            even_id = field.int32_value;           
        }
    }
    /// <summary>
    /// Wraps one nested ProtoSysSetting in slot 0. It has the same structure as Proto81401751 with
    /// a different pool key.
    /// </summary>
    public class Proto11401752 : ProtoMessage, IObjectInPool
    {
        public ProtoSysSetting system_setting = (ProtoSysSetting)(ProtoFactory.Instance().create_instance("ProtoSysSetting"));
 
        public Proto11401752()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoSysSetting";
            // The existing setting is reset in place. A null left by Deserialize is replaced with
            // a new instance from the factory.
            if (system_setting != null)
            {
                system_setting.reset();
            }
            else
            {
                system_setting = (ProtoSysSetting)(ProtoFactory.Instance().create_instance("ProtoSysSetting"));
            }
            field.object_value = system_setting;       
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11401752", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The nested setting is passed by reference for encoding.
            m_field_list[0].object_value = system_setting;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            if (system_setting != null)
            {
                // Returns the current setting to the pool, then adopts the object found in the
                // slot, cast with as, and clears the slot.
                system_setting.Dispose();
            }
            system_setting = field.object_value as ProtoSysSetting;
            field.object_value = null;      
        }
    }

    /// <summary>
    /// Same single nested ProtoSysSetting layout as Proto11401752.
    /// </summary>
    public class Proto81401751 : ProtoMessage, IObjectInPool
    {
        public ProtoSysSetting system_setting = (ProtoSysSetting)(ProtoFactory.Instance().create_instance("ProtoSysSetting"));
 
        public Proto81401751()
        { 
            m_field_size = 1;
            init_fields();
            reset();   
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "ProtoSysSetting";
            // Reuses the setting after resetting it, or creates one through the factory when it is
            // null, then points slot 0 at it.
            if (system_setting != null)
            {
                system_setting.reset();
            }
            else
            {
                system_setting = (ProtoSysSetting)(ProtoFactory.Instance().create_instance("ProtoSysSetting"));
            }
            field.object_value = system_setting;       
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81401751", this);       
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // system_setting reaches serialize_stream through slot 0.
            m_field_list[0].object_value = system_setting;     
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            if (system_setting != null)
            {
                // The old setting goes back to the pool before being replaced. A null slot leaves
                // system_setting null until the next reset.
                system_setting.Dispose();
            }
            system_setting = field.object_value as ProtoSysSetting;
            field.object_value = null;      
        }
    }
}
