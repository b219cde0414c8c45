/*
 * Defines pooled network message classes that mirror their public fields into an indexed list of
 * ProtoField slots inherited from ProtoMessage. Each constructor sets the slot count, builds the
 * slots with init_fields, then calls reset, which sets each slot's type code and zeroes both the
 * slot and its matching field. Serialize copies the fields into the slots and then calls
 * serialize_stream. Deserialize resets, lets unserialize_stream fill the slots, and copies the
 * slots back into the fields. Dispose hands the instance back to the ProtoFactory pool, keyed by
 * its class name.
 */
using System.Collections.Generic;

namespace Proto
{
  /// <summary>
  /// Carries one list of ints in slot 0, and shows the pattern every int or long list below
  /// follows. The field and the slot share one List object rather than holding copies.
  /// </summary>
  public class Proto81401301: ProtoMessage, System.IDisposable, IObjectInPool
  {
    /// <summary>
    /// Deserialize replaces this reference rather than refilling the list. A reference taken before
    /// Deserialize can therefore point to a different List than the one the message holds
    /// afterwards.
    /// </summary>
    public List<int> get_status = new List<int>();


    public Proto81401301()
    {
      // The slot count must cover every index that reset, Serialize and Deserialize touch. Here
      // only index 0 is used, so 1 is enough.
      m_field_size = 1;
      init_fields();
      // reset runs after init_fields because it writes into m_field_list[0]. Without it the slot
      // would have no type code and no list bound to it until the first Deserialize.
      reset();
    }
    
    public void reset()
    {
      // reset is the one place that puts slots and fields back to their empty state. Deserialize
      // calls it before every read.
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 101;
      // The field's list is emptied first. Then the slot either adopts that same list or, if it
      // already holds one, has that list cleared in place.
      get_status.Clear();
      // A null slot means the list was handed to get_status by the last Deserialize, or the slot
      // is new. Binding get_status here makes both names refer to one list again.
      if (field.object_value == null)
      {
        field.object_value = get_status;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }

    public void Dispose()
    {
      // Returns this object to the factory pool, using the class name as the key. No field is
      // cleared here; values stay until reset or Deserialize runs on the object.
      ProtoFactory.Instance().recycle_instance<Proto81401301>("Proto81401301", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      // Stores a reference, not a copy, so serialize_stream reads get_status exactly as it stands
      // when Serialize is called.
      m_field_list[0].object_value = this.get_status;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // Calling reset first gives every slot its type code and an empty or zero value before the
      // stream is read into them.
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      // get_status takes over the list now held by slot 0. The slot is then nulled so that only
      // the field holds it, and the next reset rebinds the slot to this list.
      get_status = field.object_value as List<int>;
      field.object_value = null;
    }
  }
  /// <summary>
  /// Twelve-slot message mixing int and long scalars with two lists of longs. The slot index
  /// follows declaration order, from drop_id at 0 to sort_id at 11.
  /// </summary>
  public class Proto80400112: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public long drop_id = 0L;
    public int drop_type = 0;
    public int item_id = 0;
    public int pixel_x = 0;
    public int pixel_y = 0;
    /// <summary>
    /// Bound to slot 5. Like no_viewer_set at slot 9, it is swapped for the slot's list on
    /// Deserialize rather than refilled.
    /// </summary>
    public List<long> viewer_set = new List<long>();
    public int no_auto_pickup = 0;
    public int amount = 0;
    public int left_protect_sec = 0;
    public List<long> no_viewer_set = new List<long>();
    public int pixel_z = 0;
    public int sort_id = 0;


    public Proto80400112()
    {
      // Twelve slots, indices 0 to 11. A new field needs this count raised and the same new index
      // used in reset, Serialize and Deserialize.
      m_field_size = 12;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      // drop_id is the only long scalar here. reset, Serialize and Deserialize all use int64_value
      // for index 0 and int32_value for the other scalar slots.
      field.field_type = 2;
      field.int64_value = 0L;
      this.drop_id = 0L;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.drop_type = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.item_id = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.pixel_x = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.pixel_y = 0;
      field = m_field_list[5];
      // The long lists follow the same bind-or-clear rule as the int lists. An empty slot adopts
      // viewer_set, and a slot that already holds a list has it cleared in place.
      field.field_type = 102;
      viewer_set.Clear();
      if (field.object_value == null)
      {
        field.object_value = viewer_set;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.no_auto_pickup = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.amount = 0;
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      this.left_protect_sec = 0;
      field = m_field_list[9];
      // Slot 9 gets the same treatment as slot 5, but for no_viewer_set. The two lists are
      // separate objects and never share a slot.
      field.field_type = 102;
      no_viewer_set.Clear();
      if (field.object_value == null)
      {
        field.object_value = no_viewer_set;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[10];
      field.field_type = 1;
      field.int32_value = 0;
      this.pixel_z = 0;
      field = m_field_list[11];
      field.field_type = 1;
      field.int32_value = 0;
      this.sort_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400112>("Proto80400112", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      // Only the index ties a value to its slot, not the order of these lines. Slots 5 and 9
      // receive references to the live lists.
      m_field_list[0].int64_value = this.drop_id;
      m_field_list[1].int32_value = this.drop_type;
      m_field_list[2].int32_value = this.item_id;
      m_field_list[3].int32_value = this.pixel_x;
      m_field_list[4].int32_value = this.pixel_y;
      m_field_list[5].object_value = this.viewer_set;
      m_field_list[6].int32_value = this.no_auto_pickup;
      m_field_list[7].int32_value = this.amount;
      m_field_list[8].int32_value = this.left_protect_sec;
      m_field_list[9].object_value = this.no_viewer_set;
      m_field_list[10].int32_value = this.pixel_z;
      m_field_list[11].int32_value = this.sort_id;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // reset must come first because it rebinds slots 5 and 9, which the previous Deserialize
      // left null, to the current lists before the stream fills them.
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.drop_id = field.int64_value;
      field = m_field_list[1];
      this.drop_type = field.int32_value;
      field = m_field_list[2];
      this.item_id = field.int32_value;
      field = m_field_list[3];
      this.pixel_x = field.int32_value;
      field = m_field_list[4];
      this.pixel_y = field.int32_value;
      field = m_field_list[5];
      // Both long lists are taken from their slots, and the slots are nulled. After this call
      // viewer_set and no_viewer_set may be different List objects from the ones held before.
      viewer_set = field.object_value as List<long>;
      field.object_value = null;
      field = m_field_list[6];
      this.no_auto_pickup = field.int32_value;
      field = m_field_list[7];
      this.amount = field.int32_value;
      field = m_field_list[8];
      this.left_protect_sec = field.int32_value;
      field = m_field_list[9];
      no_viewer_set = field.object_value as List<long>;
      field.object_value = null;
      field = m_field_list[10];
      this.pixel_z = field.int32_value;
      field = m_field_list[11];
      this.sort_id = field.int32_value;
    }
  }
  /// <summary>
  /// Single int slot, the simplest form of the pattern: zero in reset, copy out in Serialize, copy
  /// back in Deserialize.
  /// </summary>
  public class Proto80400308: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int quit_type = 0;


    public Proto80400308()
    {
      // One slot, so only m_field_list[0] is ever indexed.
      m_field_size = 1;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.quit_type = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400308>("Proto80400308", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      // The value is copied into the slot just before serialize_stream, so later changes to
      // quit_type do not affect an already written stream.
      m_field_list[0].int32_value = this.quit_type;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // With only a scalar slot, reset simply zeroes quit_type and the slot before the stream is
      // read.
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.quit_type = field.int32_value;
    }
  }
  /// <summary>
  /// Single long slot holding role_id. The slot uses int64_value, so the full 64-bit value is
  /// copied both ways.
  /// </summary>
  public class Proto80400311: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public long role_id = 0L;


    public Proto80400311()
    {
      m_field_size = 1;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      // Type code and value member go together for a long slot. Serialize and Deserialize both use
      // int64_value at index 0.
      field.field_type = 2;
      field.int64_value = 0L;
      this.role_id = 0L;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400311>("Proto80400311", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = this.role_id;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // After reset, role_id is 0 until unserialize_stream writes slot 0. The copy below then
      // picks up the decoded value.
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.role_id = field.int64_value;
    }
  }
  /// <summary>
  /// Eight slots. Two int lists sit at indices 1 and 2 between int scalars at 0 and 3 to 7, so list
  /// handling and scalar handling alternate in each method.
  /// </summary>
  public class Proto51401401: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int start_index = 0;
    public List<int> signature_index = new List<int>();
    public List<int> special_index = new List<int>();
    public int allow_signature = 0;
    public int supplement_number = 0;
    public int month_index = 0;
    public int dat_index = 0;
    public int is_kai_fu = 0;


    public Proto51401401()
    {
      // Eight slots, indices 0 to 7, matching the eight fields in declaration order.
      m_field_size = 8;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.start_index = 0;
      field = m_field_list[1];
      // Slots 1 and 2 each bind to their own list, signature_index and special_index. Mixing up
      // the two indices would cross the lists on the wire.
      field.field_type = 101;
      signature_index.Clear();
      if (field.object_value == null)
      {
        field.object_value = signature_index;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[2];
      field.field_type = 101;
      // special_index is cleared and bound to slot 2 by the same rule used for slot 1.
      special_index.Clear();
      if (field.object_value == null)
      {
        field.object_value = special_index;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.allow_signature = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.supplement_number = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.month_index = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.dat_index = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.is_kai_fu = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51401401>("Proto51401401", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.start_index;
      // Both lists go into their slots by reference, so serialize_stream sees any changes made
      // right up to this call.
      m_field_list[1].object_value = this.signature_index;
      m_field_list[2].object_value = this.special_index;
      m_field_list[3].int32_value = this.allow_signature;
      m_field_list[4].int32_value = this.supplement_number;
      m_field_list[5].int32_value = this.month_index;
      m_field_list[6].int32_value = this.dat_index;
      m_field_list[7].int32_value = this.is_kai_fu;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.start_index = field.int32_value;
      field = m_field_list[1];
      // Each int list is taken over from its slot and the slot nulled. For example, after reading,
      // signature_index holds the list from slot 1 and slot 1 is null until the next reset.
      signature_index = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[2];
      // As with slot 1, special_index now owns the list from slot 2, and the slot is cleared.
      special_index = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[3];
      this.allow_signature = field.int32_value;
      field = m_field_list[4];
      this.supplement_number = field.int32_value;
      field = m_field_list[5];
      this.month_index = field.int32_value;
      field = m_field_list[6];
      this.dat_index = field.int32_value;
      field = m_field_list[7];
      this.is_kai_fu = field.int32_value;
    }
  }
  /// <summary>
  /// Six int scalars at slots 0 to 5, with no lists. Each method copies the values in declaration
  /// order.
  /// </summary>
  public class Proto81401401: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int check_in = 0;
    public int liveness_award = 0;
    public int exp_restore = 0;
    public int check_in_popup = 0;
    public int show_check_in_point = 0;
    public int level_award = 0;


    public Proto81401401()
    {
      // Six slots, indices 0 to 5.
      m_field_size = 6;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.check_in = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.liveness_award = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.exp_restore = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.check_in_popup = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.show_check_in_point = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.level_award = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto81401401>("Proto81401401", this);
    }

    /// <summary>
    /// Each field is copied into the slot with the same index as in reset and Deserialize.
    /// </summary>
    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.check_in;
      m_field_list[1].int32_value = this.liveness_award;
      m_field_list[2].int32_value = this.exp_restore;
      m_field_list[3].int32_value = this.check_in_popup;
      m_field_list[4].int32_value = this.show_check_in_point;
      m_field_list[5].int32_value = this.level_award;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // reset zeroes all six slots and fields, so values from an earlier message cannot be read
      // back as current ones.
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.check_in = field.int32_value;
      field = m_field_list[1];
      this.liveness_award = field.int32_value;
      field = m_field_list[2];
      this.exp_restore = field.int32_value;
      field = m_field_list[3];
      this.check_in_popup = field.int32_value;
      field = m_field_list[4];
      this.show_check_in_point = field.int32_value;
      field = m_field_list[5];
      this.level_award = field.int32_value;
    }
  }
  /// <summary>
  /// Three long scalars followed by a list of pooled ProtoPairObj messages. The list keeps its own
  /// List object and copies elements in, unlike the int and long lists.
  /// </summary>
  public class Proto80400401: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public long fighter_id = 0L;
    public long blood = 0L;
    public long max_blood = 0L;
    /// <summary>
    /// mount_info stays the same List object for the life of this message. Deserialize adds to it
    /// instead of replacing it.
    /// </summary>
    public List<ProtoPairObj> mount_info = new List<ProtoPairObj>();


    public Proto80400401()
    {
      m_field_size = 4;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0L;
      this.fighter_id = 0L;
      field = m_field_list[1];
      field.field_type = 2;
      field.int64_value = 0L;
      this.blood = 0L;
      field = m_field_list[2];
      field.field_type = 2;
      field.int64_value = 0L;
      this.max_blood = 0L;
      field = m_field_list[3];
      // The element class name is stored on the slot with the list type code. Deserialize casts
      // each element to ProtoPairObj, so the name and the element type go together.
      field.field_type = 108;
      field.field_type_name = "ProtoPairObj";
      // Each element is a pooled object, so it is disposed back to the factory before the list is
      // cleared. Code holding an element from an earlier message must not use it after the next
      // reset or Deserialize.
      if (this.mount_info != null && this.mount_info.Count>0)
      {
        for(int i=0; i<this.mount_info.Count; i++)
        {
          this.mount_info[i].Dispose();
        }
        this.mount_info.Clear();
      }
      // The slot adopts mount_info when empty, which it is after each Deserialize. Otherwise it
      // clears the list it already holds.
      if (field.object_value == null)
      {
        field.object_value = mount_info;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400401>("Proto80400401", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = this.fighter_id;
      m_field_list[1].int64_value = this.blood;
      m_field_list[2].int64_value = this.max_blood;
      // Passes the live list of nested messages by reference for serialize_stream to write.
      m_field_list[3].object_value = this.mount_info;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      // Holds the slot's list only while its elements are moved into mount_info.
      System.Collections.IList tmp_array = null;
      field = m_field_list[0];
      this.fighter_id = field.int64_value;
      field = m_field_list[1];
      this.blood = field.int64_value;
      field = m_field_list[2];
      this.max_blood = field.int64_value;
      field = m_field_list[3];
      // The slot is nulled before copying, so after this call the decoded list is held only by
      // tmp_array until it is cleared below.
      tmp_array = field.object_value as System.Collections.IList;
      field.object_value = null;
      // tmp_array is null when the slot held no list. mount_info then stays empty, as reset left
      // it.
      if (tmp_array!=null)
      {
        // Elements are moved into mount_info, which reset emptied, so it ends with exactly the
        // decoded entries. For example, three entries become mount_info[0] to [2], and tmp_array
        // ends with a Count of 0.
        for(int i=0; i<tmp_array.Count; i++)
        {
          this.mount_info.Add(tmp_array[i] as ProtoPairObj);
        }
        tmp_array.Clear();
      }
    }
  }
  /// <summary>
  /// One slot holding a list of pooled ProtoTeamerState messages. It uses the same dispose, clear
  /// and copy-in rules as mount_info above.
  /// </summary>
  public class Proto80400402: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public List<ProtoTeamerState> states = new List<ProtoTeamerState>();


    public Proto80400402()
    {
      m_field_size = 1;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 108;
      field.field_type_name = "ProtoTeamerState";
      // Disposing each state before clearing returns it to the pool. After reset, any earlier
      // reference to an element points at a recycled object.
      if (this.states != null && this.states.Count>0)
      {
        for(int i=0; i<this.states.Count; i++)
        {
          this.states[i].Dispose();
        }
        this.states.Clear();
      }
      if (field.object_value == null)
      {
        field.object_value = states;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400402>("Proto80400402", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].object_value = this.states;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      System.Collections.IList tmp_array = null;
      field = m_field_list[0];
      // The states list keeps its identity: decoded elements are appended to it, and the temporary
      // list is cleared, not kept.
      tmp_array = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (tmp_array!=null)
      {
        for(int i=0; i<tmp_array.Count; i++)
        {
          this.states.Add(tmp_array[i] as ProtoTeamerState);
        }
        tmp_array.Clear();
      }
    }
  }
  /// <summary>
  /// Two int scalars at slots 0 and 1.
  /// </summary>
  public class Proto80200004: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int chat_channel = 0;
    public int opra = 0;


    public Proto80200004()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.chat_channel = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.opra = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80200004>("Proto80200004", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      // chat_channel goes to index 0 and opra to index 1, the same pairing used in reset and
      // Deserialize.
      m_field_list[0].int32_value = this.chat_channel;
      m_field_list[1].int32_value = this.opra;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.chat_channel = field.int32_value;
      field = m_field_list[1];
      this.opra = field.int32_value;
    }
  }
  /// <summary>
  /// Four int scalars at slots 0 to 3, all handled the same way.
  /// </summary>
  public class Proto11401412: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int activity_id = 0;
    public int restore_type = 0;
    public int restore_manner = 0;
    public int restore_nember = 0;


    public Proto11401412()
    {
      // Four slots, matching the four fields.
      m_field_size = 4;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.activity_id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.restore_type = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.restore_manner = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.restore_nember = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11401412>("Proto11401412", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.activity_id;
      m_field_list[1].int32_value = this.restore_type;
      m_field_list[2].int32_value = this.restore_manner;
      // The field named restore_nember is written at index 3. Renaming it does not change the wire
      // position, which depends only on this index.
      m_field_list[3].int32_value = this.restore_nember;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.activity_id = field.int32_value;
      field = m_field_list[1];
      this.restore_type = field.int32_value;
      field = m_field_list[2];
      this.restore_manner = field.int32_value;
      field = m_field_list[3];
      this.restore_nember = field.int32_value;
    }
  }
  /// <summary>
  /// One slot with a list of pooled ProtoExpRestore messages. It follows the object-list rules:
  /// dispose on reset, copy in on Deserialize.
  /// </summary>
  public class Proto51401411: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public List<ProtoExpRestore> restore_info = new List<ProtoExpRestore>();


    public Proto51401411()
    {
      m_field_size = 1;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 108;
      field.field_type_name = "ProtoExpRestore";
      // Each ProtoExpRestore is disposed before the list is cleared, so entries from the previous
      // message go back to the pool.
      if (this.restore_info != null && this.restore_info.Count>0)
      {
        for(int i=0; i<this.restore_info.Count; i++)
        {
          this.restore_info[i].Dispose();
        }
        this.restore_info.Clear();
      }
      if (field.object_value == null)
      {
        field.object_value = restore_info;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51401411>("Proto51401411", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].object_value = this.restore_info;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      System.Collections.IList tmp_array = null;
      field = m_field_list[0];
      // The slot's list is detached and emptied into restore_info. restore_info keeps its List
      // identity across reads.
      tmp_array = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (tmp_array!=null)
      {
        for(int i=0; i<tmp_array.Count; i++)
        {
          this.restore_info.Add(tmp_array[i] as ProtoExpRestore);
        }
        tmp_array.Clear();
      }
    }
  }
  /// <summary>
  /// Sixteen slots. A list of pooled ProtoItem messages at 5 and a list of ints at 6 sit among int
  /// scalars, and the two lists follow different ownership rules.
  /// </summary>
  public class Proto80400906: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int flag = 0;
    public int scipt_sort = 0;
    public int used_tick = 0;
    public int exp = 0;
    public int copper = 0;
    public List<ProtoItem> item = new List<ProtoItem>();
    public List<int> star_level = new List<int>();
    public int is_first_pass = 0;
    public int ai_score = 0;
    public int rescue_amount = 0;
    public int present_sort = 0;
    public int next_sort = 0;
    public int no_card = 0;
    public int begin_wave = 0;
    public int end_wave = 0;
    public int cur_floor = 0;


    public Proto80400906()
    {
      // Sixteen slots, indices 0 to 15. The item list is at 5 and star_level at 6.
      m_field_size = 16;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.flag = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.scipt_sort = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.used_tick = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.exp = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.copper = 0;
      field = m_field_list[5];
      // item is an object list: its elements are disposed here and later copied into the same
      // List, unlike star_level below.
      field.field_type = 108;
      field.field_type_name = "ProtoItem";
      if (this.item != null && this.item.Count>0)
      {
        for(int i=0; i<this.item.Count; i++)
        {
          this.item[i].Dispose();
        }
        this.item.Clear();
      }
      if (field.object_value == null)
      {
        field.object_value = item;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[6];
      // star_level is an int list: it is bound to the slot here and replaced by the slot's list on
      // Deserialize.
      field.field_type = 101;
      star_level.Clear();
      if (field.object_value == null)
      {
        field.object_value = star_level;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.is_first_pass = 0;
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      this.ai_score = 0;
      field = m_field_list[9];
      field.field_type = 1;
      field.int32_value = 0;
      this.rescue_amount = 0;
      field = m_field_list[10];
      field.field_type = 1;
      field.int32_value = 0;
      this.present_sort = 0;
      field = m_field_list[11];
      field.field_type = 1;
      field.int32_value = 0;
      this.next_sort = 0;
      field = m_field_list[12];
      field.field_type = 1;
      field.int32_value = 0;
      this.no_card = 0;
      field = m_field_list[13];
      field.field_type = 1;
      field.int32_value = 0;
      this.begin_wave = 0;
      field = m_field_list[14];
      field.field_type = 1;
      field.int32_value = 0;
      this.end_wave = 0;
      field = m_field_list[15];
      field.field_type = 1;
      field.int32_value = 0;
      this.cur_floor = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400906>("Proto80400906", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.flag;
      m_field_list[1].int32_value = this.scipt_sort;
      m_field_list[2].int32_value = this.used_tick;
      m_field_list[3].int32_value = this.exp;
      m_field_list[4].int32_value = this.copper;
      // Both lists are passed by reference. item and star_level are read by serialize_stream as
      // they stand now.
      m_field_list[5].object_value = this.item;
      m_field_list[6].object_value = this.star_level;
      m_field_list[7].int32_value = this.is_first_pass;
      m_field_list[8].int32_value = this.ai_score;
      m_field_list[9].int32_value = this.rescue_amount;
      m_field_list[10].int32_value = this.present_sort;
      m_field_list[11].int32_value = this.next_sort;
      m_field_list[12].int32_value = this.no_card;
      m_field_list[13].int32_value = this.begin_wave;
      m_field_list[14].int32_value = this.end_wave;
      m_field_list[15].int32_value = this.cur_floor;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      System.Collections.IList tmp_array = null;
      field = m_field_list[0];
      this.flag = field.int32_value;
      field = m_field_list[1];
      this.scipt_sort = field.int32_value;
      field = m_field_list[2];
      this.used_tick = field.int32_value;
      field = m_field_list[3];
      this.exp = field.int32_value;
      field = m_field_list[4];
      this.copper = field.int32_value;
      field = m_field_list[5];
      // item keeps its List object. Decoded ProtoItem entries are appended after reset emptied it,
      // and the temporary list is cleared.
      tmp_array = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (tmp_array!=null)
      {
        for(int i=0; i<tmp_array.Count; i++)
        {
          this.item.Add(tmp_array[i] as ProtoItem);
        }
        tmp_array.Clear();
      }
      field = m_field_list[6];
      // Unlike item, star_level takes over the slot's list outright, and the slot is nulled until
      // the next reset.
      star_level = field.object_value as List<int>;
      field.object_value = null;
      field = m_field_list[7];
      this.is_first_pass = field.int32_value;
      field = m_field_list[8];
      this.ai_score = field.int32_value;
      field = m_field_list[9];
      this.rescue_amount = field.int32_value;
      field = m_field_list[10];
      this.present_sort = field.int32_value;
      field = m_field_list[11];
      this.next_sort = field.int32_value;
      field = m_field_list[12];
      this.no_card = field.int32_value;
      field = m_field_list[13];
      this.begin_wave = field.int32_value;
      field = m_field_list[14];
      this.end_wave = field.int32_value;
      field = m_field_list[15];
      this.cur_floor = field.int32_value;
    }
  }
  /// <summary>
  /// Single int slot holding is_continue.
  /// </summary>
  public class Proto81401404: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int is_continue = 0;


    public Proto81401404()
    {
      m_field_size = 1;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.is_continue = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto81401404>("Proto81401404", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      // Copied into slot 0 just before serialize_stream.
      m_field_list[0].int32_value = this.is_continue;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.is_continue = field.int32_value;
    }
  }
  /// <summary>
  /// Two int scalars: fb_id at slot 0 and fb_degree at slot 1.
  /// </summary>
  public class Proto10100401: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int fb_id = 0;
    public int fb_degree = 0;


    public Proto10100401()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.fb_id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.fb_degree = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10100401>("Proto10100401", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.fb_id;
      m_field_list[1].int32_value = this.fb_degree;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // reset zeroes both slots first. A field the stream does not set therefore reads back as 0.
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.fb_id = field.int32_value;
      field = m_field_list[1];
      this.fb_degree = field.int32_value;
    }
  }
  /// <summary>
  /// Two int scalars: rank_type at 0 and data_type at 1, the same first two fields as in
  /// Proto50100701.
  /// </summary>
  public class Proto10100701: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int rank_type = 0;
    public int data_type = 0;


    public Proto10100701()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank_type = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.data_type = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10100701>("Proto10100701", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      // Index order matches reset and Deserialize: rank_type at 0, data_type at 1.
      m_field_list[0].int32_value = this.rank_type;
      m_field_list[1].int32_value = this.data_type;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.rank_type = field.int32_value;
      field = m_field_list[1];
      this.data_type = field.int32_value;
    }
  }
  /// <summary>
  /// A long at slot 0 and an int at slot 1. Each slot uses the value member that matches its type
  /// code.
  /// </summary>
  public class Proto10100405: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public long role_id = 0L;
    public int is_couple = 0;


    public Proto10100405()
    {
      m_field_size = 2;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0L;
      this.role_id = 0L;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.is_couple = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10100405>("Proto10100405", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      // role_id goes through int64_value and is_couple through int32_value, as set up in reset.
      m_field_list[0].int64_value = this.role_id;
      m_field_list[1].int32_value = this.is_couple;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.role_id = field.int64_value;
      field = m_field_list[1];
      this.is_couple = field.int32_value;
    }
  }
  /// <summary>
  /// Five slots mixing scalars, a list of pooled ProtoRankRecord messages at 2 and a single nested
  /// ProtoRankRecord at 3.
  /// </summary>
  public class Proto50100701: ProtoMessage, System.IDisposable, IObjectInPool
  {
    public int rank_type = 0;
    public int data_type = 0;
    public List<ProtoRankRecord> rank_record_list = new List<ProtoRankRecord>();
    /// <summary>
    /// Field initializers run before the constructor body. This record therefore exists when the
    /// constructor's reset reaches slot 3, and it is reset rather than replaced.
    /// </summary>
    public ProtoRankRecord my_rank_record = (ProtoFactory.Instance().create_instance("ProtoRankRecord") as ProtoRankRecord);
    public int is_worship = 0;


    public Proto50100701()
    {
      m_field_size = 5;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank_type = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.data_type = 0;
      field = m_field_list[2];
      field.field_type = 108;
      field.field_type_name = "ProtoRankRecord";
      // rank_record_list elements are pooled and are disposed before clearing, like the other
      // object lists.
      if (this.rank_record_list != null && this.rank_record_list.Count>0)
      {
        for(int i=0; i<this.rank_record_list.Count; i++)
        {
          this.rank_record_list[i].Dispose();
        }
        this.rank_record_list.Clear();
      }
      if (field.object_value == null)
      {
        field.object_value = rank_record_list;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[3];
      // A single nested message uses its own type code. The element name is set here too, so the
      // slot knows which class it holds.
      field.field_type = 8;
      field.field_type_name = "ProtoRankRecord";
      // The existing record is reset in place. A new one comes from the factory only when the
      // field is null, which happens after a Deserialize that found no ProtoRankRecord in slot 3.
      if (my_rank_record != null)
      {
        my_rank_record.reset();
      }
      else
      {
        my_rank_record = (ProtoFactory.Instance().create_instance("ProtoRankRecord") as ProtoRankRecord);
      }
      // The slot always ends up pointing at the current record, whether it was reset or newly
      // created.
      field.object_value = my_rank_record;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.is_worship = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100701>("Proto50100701", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.rank_type;
      m_field_list[1].int32_value = this.data_type;
      m_field_list[2].object_value = this.rank_record_list;
      // The nested record is passed by reference, as the lists are, so serialize_stream writes its
      // current contents.
      m_field_list[3].object_value = this.my_rank_record;
      m_field_list[4].int32_value = this.is_worship;
      serialize_stream(stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field = null;
      System.Collections.IList tmp_array = null;
      field = m_field_list[0];
      this.rank_type = field.int32_value;
      field = m_field_list[1];
      this.data_type = field.int32_value;
      field = m_field_list[2];
      tmp_array = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (tmp_array!=null)
      {
        for(int i=0; i<tmp_array.Count; i++)
        {
          // Decoded rank records are appended to the list reset just emptied. The temporary list
          // is then cleared so it holds no pooled objects.
          this.rank_record_list.Add(tmp_array[i] as ProtoRankRecord);
        }
        tmp_array.Clear();
      }
      field = m_field_list[3];
      // The current record is disposed back to the pool before the field takes whatever object
      // slot 3 now holds.
      if (this.my_rank_record != null)
      {
        this.my_rank_record.Dispose();
      }
      // If slot 3 holds nothing, or an object that is not a ProtoRankRecord, my_rank_record
      // becomes null. The next reset then creates a fresh one.
      this.my_rank_record = field.object_value as ProtoRankRecord;
      // Nulling the slot leaves my_rank_record as the only holder of the record until reset points
      // slot 3 at it again.
      field.object_value = null;
      field = m_field_list[4];
      this.is_worship = field.int32_value;
    }
  }
}
