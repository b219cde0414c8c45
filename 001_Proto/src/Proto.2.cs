/*
 * Defines pooled message classes that mirror their public members into an indexed list of typed
 * ProtoField slots inherited from ProtoMessage. Each constructor sets m_field_size, calls
 * init_fields and then reset, which stamps every slot with its wire type and zeroes the slot and
 * its matching member together. Serialize copies members into their slots by index and then calls
 * serialize_stream. Deserialize resets, runs unserialize_stream, then copies slot values back,
 * taking nested messages and repeated lists out of their slots. Dispose hands the instance to
 * ProtoFactory under its class name, and nested children come from that same factory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {

	/// <summary>
	/// Thirteen slots: 64-bit player_id and get_tme, two strings, one double, eight 32-bit integers
	/// and one nested ProtoItem in the last slot. The slot index, not the order of member
	/// declarations, fixes each value's position, and the same index must be used in reset,
	/// Serialize and Deserialize.
	/// </summary>
	public class ProtoServerRecord : ProtoMessage, IDisposable, IObjectInPool
	{
	    public long player_id;
	    public string player_name = "";
	    public long get_tme;
	    public int amount;
	    public int item_id;
	    public int item_bind;
	    public int reward_mult;
	    public int sub_value;
	    public double recharge;
	    public string sub_name = "";
	    public int team_index;
	    public int league_id;
	    /// <summary>
	    /// Built through the factory when the object is created, so the first reset (called from
	    /// the constructor) takes the item.reset branch instead of requesting another instance.
	    /// </summary>
	    public ProtoItem item = ProtoFactory.Instance ().create_instance ("ProtoItem") as ProtoItem;
	    
	    public ProtoServerRecord():base()
	    {
	        // 13 covers slots 0 through 12, the highest index touched below. It is assigned before
	        // init_fields runs. Adding a member means raising this count and using the new index
	        // consistently in all three methods.
	        m_field_size = 13;
	        init_fields ();
	        reset ();
	    }
	    
	    /// <summary>
	    /// Sets each slot's type and clears its value, then clears the mirrored member, so after
	    /// reset a slot and its member agree. The constructor and Deserialize both rely on this to
	    /// start from zeros, empty strings and an emptied nested item.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField temp_field;

	        temp_field = m_field_list [0];
	        // Serialize writes only values, never types, so the FT_INTEGER64 set here is what slot
	        // 0 carries; the long member, int64_value and this type must stay paired.
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER64;
	        temp_field.int64_value = 0;
	        player_id = 0;
	        temp_field = m_field_list [1];
	        temp_field.field_type = Proto_FT_TYPE.FT_STRING;
	        temp_field.string_value = "";
	        player_name = "";
	        temp_field = m_field_list [2];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER64;
	        temp_field.int64_value = 0;
	        get_tme = 0;
	        temp_field = m_field_list [3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        amount = 0;
	        temp_field = m_field_list [4];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        item_id = 0;
	        temp_field = m_field_list [5];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        item_bind = 0;
	        temp_field = m_field_list [6];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        reward_mult = 0;
	        temp_field = m_field_list [7];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        sub_value = 0;
	        temp_field = m_field_list [8];
	        // The only double in this file; recharge travels through double_value, so a value such
	        // as 12.5 is stored without conversion to an integer.
	        temp_field.field_type = Proto_FT_TYPE.FT_DOUBLE;
	        temp_field.double_value = 0;
	        recharge = 0;
	        temp_field = m_field_list [9];
	        temp_field.field_type = Proto_FT_TYPE.FT_STRING;
	        temp_field.string_value = "";
	        sub_name = "";
	        temp_field = m_field_list [10];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        team_index = 0;
	        temp_field = m_field_list [11];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        league_id = 0;
	        temp_field = m_field_list [12];
	        temp_field.field_type = Proto_FT_TYPE.FT_MESSAGE;
	        // The type name given to an FT_MESSAGE slot is the same string used as the
	        // create_instance key for this child.
	        temp_field.field_type_name = "ProtoItem";
	        // item is null when a previous Deserialize found no ProtoItem in slot 12, because the
	        // "as" cast then yields null. In that case a fresh instance is requested, so item is
	        // normally non-null once reset returns.
	        if (item != null) {
	            item.reset ();
	        } else {
	        	item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
	        };
	        // Slot 12 and the item member now point to the same object, which is the state
	        // Serialize also re-establishes.
	        temp_field.object_value = item;
	    }
	    
	    /// <summary>
	    /// Hands only this record to recycle_instance under the key "ProtoServerRecord"; the nested
	    /// item is not passed along here and stays referenced from the item field.
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoServerRecord",this);
	    }
	    
	    /// <summary>
	    /// Copies every member into its slot and then serializes. Slot 12 is reassigned because
	    /// Deserialize leaves it null after taking the nested object out.
	    /// </summary>
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list [0].int64_value = player_id;
	        m_field_list [1].string_value = player_name;
	        m_field_list [2].int64_value = get_tme;
	        m_field_list [3].int32_value = amount;
	        m_field_list [4].int32_value = item_id;
	        m_field_list [5].int32_value = item_bind;
	        m_field_list [6].int32_value = reward_mult;
	        m_field_list [7].int32_value = sub_value;
	        m_field_list [8].double_value = recharge;
	        m_field_list [9].string_value = sub_name;
	        m_field_list [10].int32_value = team_index;
	        m_field_list [11].int32_value = league_id;
	        m_field_list [12].object_value = item;
	        serialize_stream (stream);
	    }
	    
	    /// <summary>
	    /// reset runs first, so any slot that unserialize_stream leaves untouched comes out as the
	    /// zero, empty string or reset child set there, rather than as a value from an earlier
	    /// message.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        
	        unserialize_stream (stream);
	        
	        ProtoField temp_field;
	        temp_field = m_field_list [0];
	        player_id = temp_field.int64_value;
	        temp_field = m_field_list [1];
	        player_name = temp_field.string_value;
	        temp_field = m_field_list [2];
	        get_tme = temp_field.int64_value;
	        temp_field = m_field_list [3];
	        amount = temp_field.int32_value;
	        temp_field = m_field_list [4];
	        item_id = temp_field.int32_value;
	        temp_field = m_field_list [5];
	        item_bind = temp_field.int32_value;
	        temp_field = m_field_list [6];
	        reward_mult = temp_field.int32_value;
	        temp_field = m_field_list [7];
	        sub_value = temp_field.int32_value;
	        temp_field = m_field_list [8];
	        recharge = temp_field.double_value;
	        temp_field = m_field_list [9];
	        sub_name = temp_field.string_value;
	        temp_field = m_field_list [10];
	        team_index = temp_field.int32_value;
	        temp_field = m_field_list [11];
	        league_id = temp_field.int32_value;
	        temp_field = m_field_list [12];
	        // The item held before reading is returned to the factory through its Dispose, and the
	        // member then takes whatever object unserialize_stream left in slot 12.
	        if (item != null) {
	            item.Dispose ();
	        }
	        // If slot 12 holds no ProtoItem, item becomes null here; the next reset replaces it
	        // with a factory instance.
	        item = temp_field.object_value as ProtoItem;
	        // Clearing the slot leaves the child referenced only by item until reset or Serialize
	        // attaches it again.
	        temp_field.object_value = null;
	    }
	}

	/// <summary>
	/// Thirteen slots, mostly 32-bit integers, with a nested ProtoItem at slot 2, a repeated list
	/// of ProtoPairObj at slot 11 and the string des at slot 12. The nested item sits between
	/// integers, so its position is fixed by index 2 and not by its place among the declarations.
	/// </summary>
	public class ProtoSlotInfo : ProtoMessage, IDisposable, IObjectInPool
	{
	    public int index;
	    public int slot_id;
	    /// <summary>
	    /// Created up front through the factory, like ProtoServerRecord.item, so reset can reuse it
	    /// instead of allocating.
	    /// </summary>
	    public ProtoItem item = ProtoFactory.Instance ().create_instance ("ProtoItem") as ProtoItem;
	    public int is_precious;
	    public int pre_cost;
	    public int now_cost;
	    public int person_limit;
	    public int server_limit;
	    public int person_left_limit;
	    public int server_left_limit;
	    public int slot_type;
	    /// <summary>
	    /// One List instance is kept for the life of the object; reset empties it in place and
	    /// Deserialize appends to it, so callers holding a reference to pair_info see the new
	    /// contents.
	    /// </summary>
	    public List<ProtoPairObj> pair_info = new List<ProtoPairObj> ();
	    /// <summary>
	    /// Declared as String, which is the same type as string; it travels as an FT_STRING slot.
	    /// </summary>
	    public String des = "";
	    
	    public ProtoSlotInfo():base()
	    {
	        m_field_size = 13;
	        init_fields ();
	        reset ();
	    }
	    
	    public void reset()
	    {
	        ProtoField temp_field;

	        // Slots 0 and 1 are plain integers; index and slot_id return to 0 here.
	        temp_field = m_field_list [0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        index = 0;
	        temp_field = m_field_list [1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        slot_id = 0;
	        temp_field = m_field_list [2];
	        temp_field.field_type = Proto_FT_TYPE.FT_MESSAGE;
	        temp_field.field_type_name = "ProtoItem";
	        // Same reuse rule as the other nested messages: reset the existing ProtoItem or, when
	        // Deserialize left item null, obtain a new one from the factory.
	        if (item != null) {
	            item.reset ();
	        } else {
	        	item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
	        };
	        temp_field.object_value = item;
	        temp_field = m_field_list [3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        is_precious = 0;
	        temp_field = m_field_list [4];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        pre_cost = 0;
	        temp_field = m_field_list [5];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        now_cost = 0;
	        temp_field = m_field_list [6];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        person_limit = 0;
	        temp_field = m_field_list [7];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        server_limit = 0;
	        temp_field = m_field_list [8];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        person_left_limit = 0;
	        temp_field = m_field_list [9];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        server_left_limit = 0;
	        temp_field = m_field_list [10];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        slot_type = 0;
	        temp_field = m_field_list [11];
	        temp_field.field_type = Proto_FT_TYPE.FT_REPEATED_MESSAGE;
	        temp_field.field_type_name = "ProtoPairObj";
	        // Every element is handed back to the factory through its own Dispose before the list
	        // is cleared; a null or empty list skips the loop. For example, three pairs mean three
	        // Dispose calls followed by Count 0.
	        if (pair_info != null && pair_info.Count > 0) {
	            for (int i = 0; i < pair_info.Count; i++) {
	                pair_info[i].Dispose();
	            }
	            pair_info.Clear();
	        }
	        // When slot 11 is empty, which happens on the first reset and after every Deserialize,
	        // the live pair_info list is attached. Otherwise whatever IList is already there is
	        // emptied without calling Dispose on its items.
	        if (temp_field.object_value == null) {
	            temp_field.object_value = pair_info;
	        } else {
	            (temp_field.object_value as IList).Clear();
	        };
	        temp_field = m_field_list [12];
	        temp_field.field_type = Proto_FT_TYPE.FT_STRING;
	        temp_field.string_value = "";
	        des = "";
	    }
	    
	    /// <summary>
	    /// Recycles this object under "ProtoSlotInfo"; the item and the pair_info elements are not
	    /// recycled by this call.
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoSlotInfo",this);
	    }
	    
	    /// <summary>
	    /// Slots 2 and 11 receive object references (item and the pair_info list) rather than
	    /// copied values, and slot 12 receives des.
	    /// </summary>
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list [0].int32_value = index;
	        m_field_list [1].int32_value = slot_id;
	        m_field_list [2].object_value = item;
	        m_field_list [3].int32_value = is_precious;
	        m_field_list [4].int32_value = pre_cost;
	        m_field_list [5].int32_value = now_cost;
	        m_field_list [6].int32_value = person_limit;
	        m_field_list [7].int32_value = server_limit;
	        m_field_list [8].int32_value = person_left_limit;
	        m_field_list [9].int32_value = server_left_limit;
	        m_field_list [10].int32_value = slot_type;
	        m_field_list [11].object_value = pair_info;
	        m_field_list [12].string_value = des;
	        serialize_stream (stream);
	    }
	    
	    /// <summary>
	    /// reset empties pair_info before reading, so the loop below builds the list from the
	    /// stream alone instead of adding to old entries.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        
	        unserialize_stream (stream);
	        
	        ProtoField temp_field;
	        IList repeated_array;
	        temp_field = m_field_list [0];
	        index = temp_field.int32_value;
	        temp_field = m_field_list [1];
	        slot_id = temp_field.int32_value;
	        temp_field = m_field_list [2];
	        // The pre-read ProtoItem is disposed before the member is replaced with the object
	        // found in slot 2, following the same pattern as the other nested fields.
	        if (item != null) {
	            item.Dispose ();
	        }
	        item = temp_field.object_value as ProtoItem;
	        temp_field.object_value = null;
	        temp_field = m_field_list [3];
	        is_precious = temp_field.int32_value;
	        temp_field = m_field_list [4];
	        pre_cost = temp_field.int32_value;
	        temp_field = m_field_list [5];
	        now_cost = temp_field.int32_value;
	        temp_field = m_field_list [6];
	        person_limit = temp_field.int32_value;
	        temp_field = m_field_list [7];
	        server_limit = temp_field.int32_value;
	        temp_field = m_field_list [8];
	        person_left_limit = temp_field.int32_value;
	        temp_field = m_field_list [9];
	        server_left_limit = temp_field.int32_value;
	        temp_field = m_field_list [10];
	        slot_type = temp_field.int32_value;
	        temp_field = m_field_list [11];
	        // The repeated list is taken out of slot 11 and the slot is nulled, so the next reset
	        // attaches pair_info there again.
	        repeated_array = temp_field.object_value as IList;
	        temp_field.object_value = null;
	        // Elements are appended in stream order with an "as ProtoPairObj" cast, so any element
	        // of another type becomes a null entry. With two elements read, pair_info goes from
	        // Count 0 after reset to Count 2, and the source list is then cleared.
	        if (repeated_array != null) {
	            for (int i = 0; i < repeated_array.Count; i++) {
	                pair_info.Add(repeated_array[i] as ProtoPairObj);
	            }
	            repeated_array.Clear();
	        }
	        // Strings are copied last; des keeps the "" set by reset if the stream leaves slot 12
	        // unchanged.
	        temp_field = m_field_list [12];
	        des = temp_field.string_value;
	    }
	}
	
	/// <summary>
	/// Six 32-bit integer slots and no nested objects, so reset, Serialize and Deserialize are
	/// plain copies. Here get_time is a 32-bit int, unlike the 64-bit get_tme of ProtoServerRecord.
	/// </summary>
	public class ProtoPersonRecord : ProtoMessage, IDisposable, IObjectInPool
	{
	    public int amount;
	    public int get_time;
	    public int item_id;
	    public int item_bind;
	    public int reward_mult;
	    public int sub_value;
	    
	    public ProtoPersonRecord() : base()
	    {
	        // 6 matches slots 0 through 5.
	        m_field_size = 6;
	        init_fields();
	        reset();
	    }
	    
	    /// <summary>
	    /// Each of the six slots is typed FT_INTEGER and zeroed together with its member; with no
	    /// children there is nothing to reuse or allocate.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField temp_field;

	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        amount = 0;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        get_time = 0;
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        item_id = 0;
	        temp_field = m_field_list[3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        item_bind = 0;
	        temp_field = m_field_list[4];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        reward_mult = 0;
	        temp_field = m_field_list[5];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        sub_value = 0;
	    }
	    
	    /// <summary>
	    /// Only this record goes back to the factory, under "ProtoPersonRecord".
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoPersonRecord",this);
	    }
	    
	    /// <summary>
	    /// Copies the six integers in slot order 0..5 before serialize_stream; no slot holds a
	    /// reference, so nothing needs to be reattached.
	    /// </summary>
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = amount;
	        m_field_list[1].int32_value = get_time;
	        m_field_list[2].int32_value = item_id;
	        m_field_list[3].int32_value = item_bind;
	        m_field_list[4].int32_value = reward_mult;
	        m_field_list[5].int32_value = sub_value;
	        serialize_stream(stream);
	    }
	    
	    /// <summary>
	    /// reset followed by unserialize_stream, then a field-by-field copy back; slots the stream
	    /// leaves unchanged read as 0.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        unserialize_stream(stream);
	        
	        ProtoField temp_field;
	        
	        temp_field = m_field_list[0];
	        amount = temp_field.int32_value;
	        temp_field = m_field_list[1];
	        get_time = temp_field.int32_value;
	        temp_field = m_field_list[2];
	        item_id = temp_field.int32_value;
	        temp_field = m_field_list[3];
	        item_bind = temp_field.int32_value;
	        temp_field = m_field_list[4];
	        reward_mult = temp_field.int32_value;
	        temp_field = m_field_list[5];
	        sub_value = temp_field.int32_value;
	    }
	}
	
	/// <summary>
	/// Two integer slots followed by a repeated list of ProtoSlotInfo at slot 2, so the nesting
	/// here is two levels deep: each listed slot carries its own item and pair_info list.
	/// </summary>
	public class ProtoTimeLimitInfo : ProtoMessage, IDisposable, IObjectInPool
	{
	    public int time_point;
	    public int time_point_tick;
	    /// <summary>
	    /// Kept for the object's lifetime; reset clears it in place and Deserialize refills it.
	    /// </summary>
	    public List<ProtoSlotInfo> slot_info = new List<ProtoSlotInfo>();
	    
	    public ProtoTimeLimitInfo() : base()
	    {
	        // 3 matches slots 0, 1 and 2.
	        m_field_size = 3;
	        init_fields();
	        reset();
	    }
	    
	    public void reset()
	    {
	        ProtoField temp_field;
	        
	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        time_point = 0;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        time_point_tick = 0;
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_REPEATED_MESSAGE;
	        temp_field.field_type_name = "ProtoSlotInfo";
	        // Each ProtoSlotInfo is handed to its own Dispose, which recycles that slot object
	        // only; its item and pair_info contents are not recycled by this loop. An empty or
	        // null list skips straight to the attach step.
	        if (slot_info != null && slot_info.Count > 0) {
	            for (int index = 0; index < slot_info.Count; index++) {
	                slot_info[index].Dispose();
	            }
	            slot_info.Clear();
	        }
	        // When slot 2 is empty (the first reset, or after Deserialize detached it) the live
	        // slot_info list is attached. Otherwise the list already there is cleared without
	        // disposing its elements.
	        if (temp_field.object_value == null) {
	            temp_field.object_value = slot_info;
	        } else {
	            (temp_field.object_value as IList).Clear();
	        }
	    }
	    
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoTimeLimitInfo",this);
	    }
	    
	    /// <summary>
	    /// Slot 2 receives the slot_info list itself, and serialize_stream reads the ProtoSlotInfo
	    /// elements from it.
	    /// </summary>
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = time_point;
	        m_field_list[1].int32_value = time_point_tick;
	        m_field_list[2].object_value = slot_info;
	        serialize_stream (stream);
	    }
	    
	    /// <summary>
	    /// After reset, slot_info is empty, so the list below holds only what this stream supplied.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	    	reset();
	    	unserialize_stream (stream);
	    	
	    	ProtoField temp_field;
	    	IList repeated_array;
	    	
	    	temp_field = m_field_list[0];
	    	time_point = temp_field.int32_value;
	    	temp_field = m_field_list[1];
	    	time_point_tick = temp_field.int32_value;
	    	temp_field = m_field_list[2];
	    	// The list is detached from slot 2 and its elements are copied into slot_info with an
	    	// "as ProtoSlotInfo" cast; non-matching entries become nulls. For example, four
	    	// entries read gives slot_info.Count 4, and the source list is cleared afterwards.
	    	repeated_array = temp_field.object_value as IList;
	    	temp_field.object_value = null;
	    	if (repeated_array != null) {
	    	    for (int index = 0; index < repeated_array.Count; index++) {
	    	        slot_info.Add(repeated_array[index] as ProtoSlotInfo);
	    	    }
	    	    repeated_array.Clear();
	    	}
	    }
	}
	
	/// <summary>
	/// Five slots with the nested ProtoItem first, at index 0, followed by four integers.
	/// </summary>
	public class ProtoShopInfo : ProtoMessage, IDisposable, IObjectInPool
	{
	    /// <summary>
	    /// Allocated from the factory up front so the constructor's reset can reuse it.
	    /// </summary>
	    public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
	    public int cost;
	    public int is_buy;
	    public int is_rarity;
	    public int cost_pre;
	    
	    public ProtoShopInfo() : base()
	    {
	        // 5 matches slots 0 through 4.
	        m_field_size = 5;
	        init_fields();
	        reset();
	    }
	    
	    public void reset()
	    {
	        ProtoField temp_field;

	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_MESSAGE;
	        temp_field.field_type_name = "ProtoItem";
	        // Resets the existing item or, if a Deserialize left it null, asks the factory for a
	        // new one, then attaches it to slot 0.
	        if (item != null) {
	            item.reset();
	        } else {
	            item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
	        }
	        temp_field.object_value = item;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        cost = 0;
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        is_buy = 0;
	        temp_field = m_field_list[3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        is_rarity = 0;
	        temp_field = m_field_list[4];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        cost_pre = 0;
	    }
	    
	    /// <summary>
	    /// Recycles this shop entry under "ProtoShopInfo" without recycling its item.
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoShopInfo",this);
	    }
	    
	    /// <summary>
	    /// Slot 0 gets the item reference again because Deserialize clears that slot.
	    /// </summary>
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].object_value = item;
	        m_field_list[1].int32_value = cost;
	        m_field_list[2].int32_value = is_buy;
	        m_field_list[3].int32_value = is_rarity;
	        m_field_list[4].int32_value = cost_pre;
	        serialize_stream (stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        
	        unserialize_stream (stream);
	        
	        ProtoField temp_field;
	        temp_field = m_field_list[0];
	        // The pre-read item is returned through Dispose, then replaced with slot 0's object,
	        // which is null if the slot holds no ProtoItem. Slot 0 is cleared so the member is its
	        // only holder until the next reset or Serialize.
	        if (item != null) {
	            item.Dispose();
	        }
	        item = temp_field.object_value as ProtoItem;
	        temp_field.object_value = null;
	        temp_field = m_field_list[1];
	        cost = temp_field.int32_value;
	        temp_field = m_field_list[2];
	        is_buy = temp_field.int32_value;
	        temp_field = m_field_list[3];
	        is_rarity = temp_field.int32_value;
	        temp_field = m_field_list[4];
	        cost_pre = temp_field.int32_value;
	    }
	}
	
	/// <summary>
	/// Six 32-bit integer slots and no children; the field order in reset, Serialize and
	/// Deserialize is the same 0..5 sequence.
	/// </summary>
	public class ProtoFashionDetail : ProtoMessage, IDisposable, IObjectInPool
	{
	    public int fashion_id;
	    public int active_type;
	    public int level;
	    public int shard_id;
	    public int shard_number;
	    public int is_wear;
	    
	    public ProtoFashionDetail() : base()
	    {
	        // 6 matches slots 0 through 5.
	        m_field_size = 6;
	        init_fields();
	        reset();
	    }
	    
	    /// <summary>
	    /// Each slot is typed FT_INTEGER and zeroed along with its member.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField temp_field;

	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        fashion_id = 0;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        active_type = 0;
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        level = 0;
	        temp_field = m_field_list[3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        shard_id = 0;
	        temp_field = m_field_list[4];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        shard_number = 0;
	        temp_field = m_field_list[5];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        is_wear = 0;
	    }
	    
	    /// <summary>
	    /// Only this object is handed to recycle_instance under "ProtoFashionDetail".
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoFashionDetail",this);
	    }
	    
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = fashion_id;
	        m_field_list[1].int32_value = active_type;
	        m_field_list[2].int32_value = level;
	        m_field_list[3].int32_value = shard_id;
	        m_field_list[4].int32_value = shard_number;
	        m_field_list[5].int32_value = is_wear;
	        serialize_stream(stream);
	    }
	    
	    /// <summary>
	    /// reset first, so slots that the stream does not update read as 0.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        unserialize_stream (stream);
	        
	        ProtoField temp_field;
	        
	        temp_field = m_field_list[0];
	        fashion_id = temp_field.int32_value;
	        temp_field = m_field_list[1];
	        active_type = temp_field.int32_value;
	        temp_field = m_field_list[2];
	        level = temp_field.int32_value;
	        temp_field = m_field_list[3];
	        shard_id = temp_field.int32_value;
	        temp_field = m_field_list[4];
	        shard_number = temp_field.int32_value;
	        temp_field = m_field_list[5];
	        is_wear = temp_field.int32_value;
	    }
	}
	
	/// <summary>
	/// Six integer slots followed by two independent nested messages: a ProtoFightPro at slot 6 and
	/// a ProtoThreeObj at slot 7. Each child follows its own reuse, dispose and replace cycle.
	/// </summary>
	public class ProtoWeddingDetail : ProtoMessage, IDisposable, IObjectInPool
	{
	    public int level;
	    public int order;
	    public int side_level;
	    public int side_order;
	    public int exp;
	    public int is_open;
	    /// <summary>
	    /// Both children are built from the factory when the object is created, so the
	    /// constructor's reset takes the reset branch for each of them.
	    /// </summary>
	    public ProtoFightPro pro_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
	    public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	    
	    public ProtoWeddingDetail() : base()
	    {
	        // 8 matches slots 0 through 7.
	        m_field_size = 8;
	        init_fields();
	        reset();
	    }
	    
	    public void reset()
	    {
	        ProtoField temp_field;
	        
	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        level = 0;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        order = 0;
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        side_level = 0;
	        temp_field = m_field_list[3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        side_order = 0;
	        temp_field = m_field_list[4];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        exp = 0;
	        temp_field = m_field_list[5];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        is_open = 0;
	        temp_field = m_field_list[6];
	        temp_field.field_type = Proto_FT_TYPE.FT_MESSAGE;
	        temp_field.field_type_name = "ProtoFightPro";
	        // pro_list and other_info are checked separately, so one may be reused while the other
	        // is newly requested, for example when only one came back null from a previous
	        // Deserialize.
	        if (pro_list != null) {
	            pro_list.reset();
	        } else {
	            pro_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
	        }
	        temp_field.object_value = pro_list;
	        temp_field = m_field_list[7];
	        temp_field.field_type = Proto_FT_TYPE.FT_MESSAGE;
	        temp_field.field_type_name = "ProtoThreeObj";
	        if (other_info != null) {
	            other_info.reset();
	        } else {
	        	other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	        }
	        temp_field.object_value = other_info;
	    }
	    
	    /// <summary>
	    /// Recycles this detail under "ProtoWeddingDetail"; pro_list and other_info are not
	    /// recycled here.
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoWeddingDetail",this);
	    }
	    
	    /// <summary>
	    /// Slots 6 and 7 are reassigned on every call because Deserialize nulls them.
	    /// </summary>
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = level;
	        m_field_list[1].int32_value = order;
	        m_field_list[2].int32_value = side_level;
	        m_field_list[3].int32_value = side_order;
	        m_field_list[4].int32_value = exp;
	        m_field_list[5].int32_value = is_open;
	        m_field_list[6].object_value = pro_list;
	        m_field_list[7].object_value = other_info;
	        serialize_stream (stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        
	        unserialize_stream(stream);
	        
	        ProtoField temp_field;
	        
	        temp_field = m_field_list[0];
	        level = temp_field.int32_value;
	        temp_field = m_field_list[1];
	        order = temp_field.int32_value;
	        temp_field = m_field_list[2];
	        side_level = temp_field.int32_value;
	        temp_field = m_field_list[3];
	        side_order = temp_field.int32_value;
	        temp_field = m_field_list[4];
	        exp = temp_field.int32_value;
	        temp_field = m_field_list[5];
	        is_open = temp_field.int32_value;
	        temp_field = m_field_list[6];
	        // Each previous child is disposed before its member takes the object read into the
	        // slot; a slot holding no object of the expected type leaves that member null until
	        // the next reset.
	        if (pro_list != null) {
	            pro_list.Dispose();
	        }
	        pro_list = temp_field.object_value as ProtoFightPro;
	        temp_field.object_value = null;
	        temp_field = m_field_list[7];
	        if (other_info != null) {
	            other_info.Dispose();
	        }
	        other_info = temp_field.object_value as ProtoThreeObj;
	        temp_field.object_value = null;
	    }
	}
	
	/// <summary>
	/// Four slots alternating 64-bit and 32-bit values: buy_tick at 0 and left_time at 2 use
	/// int64_value, while day_reward at 1 and once_reward at 3 use int32_value. Each member's width
	/// must match the accessor used in all three methods.
	/// </summary>
	public class ProtoWedTreasures : ProtoMessage, IDisposable, IObjectInPool
	{
	    public long buy_tick;
	    public int day_reward;
	    public long left_time;
	    public int once_reward;
	    
	    public ProtoWedTreasures() : base()
	    {
	        // 4 matches slots 0 through 3.
	        m_field_size = 4;
	        init_fields();
	        reset();
	    }
	    
	    /// <summary>
	    /// Types alternate FT_INTEGER64 and FT_INTEGER, mirroring the long and int members.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField temp_field;
	        
	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER64;
	        temp_field.int64_value = 0;
	        buy_tick = 0;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        day_reward = 0;
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER64;
	        temp_field.int64_value = 0;
	        left_time = 0;
	        temp_field = m_field_list[3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        once_reward = 0;
	    }
	    
	    /// <summary>
	    /// Recycles this object under "ProtoWedTreasures".
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoWedTreasures", this);
	    }
	    
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].int64_value = buy_tick;
	        m_field_list[1].int32_value = day_reward;
	        m_field_list[2].int64_value = left_time;
	        m_field_list[3].int32_value = once_reward;
	        serialize_stream(stream);
	    }
	    
	    /// <summary>
	    /// Values are copied back using the same int64 and int32 pairing that reset and Serialize
	    /// use.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        
	        unserialize_stream (stream);
	        
	        ProtoField temp_field;
	        
	        temp_field = m_field_list[0];
	        buy_tick = temp_field.int64_value;
	        temp_field = m_field_list[1];
	        day_reward = temp_field.int32_value;
	        temp_field = m_field_list[2];
	        left_time = temp_field.int64_value;
	        temp_field = m_field_list[3];
	        once_reward = temp_field.int32_value;
	    }
	}
	
	/// <summary>
	/// Five slots: a 64-bit role_id, a role_name string and three 32-bit integers. It is used as a
	/// nested message by ProtoWeddingRank.
	/// </summary>
	public class ProtoWeddingRole : ProtoMessage, IDisposable, IObjectInPool
	{
	    public long role_id;
	    public string role_name = "";
	    public int sex;
	    public int career;
	    public int profession;
	    
	    public ProtoWeddingRole() : base()
	    {
	        // 5 matches slots 0 through 4.
	        m_field_size = 5;
	        init_fields();
	        reset();
	    }
	    
	    /// <summary>
	    /// role_name and its slot both return to "" here, so a role read from a stream without a
	    /// name keeps the empty string.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField temp_field;
	        
	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER64;
	        temp_field.int64_value = 0;
	        role_id = 0;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_STRING;
	        temp_field.string_value = "";
	        role_name = "";
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        sex = 0;
	        temp_field = m_field_list[3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        career = 0;
	        temp_field = m_field_list[4];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        profession = 0;
	    }
	    
	    /// <summary>
	    /// Recycles this role under the same "ProtoWeddingRole" key that ProtoWeddingRank passes to
	    /// create_instance.
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoWeddingRole", this);
	    }
	    
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].int64_value = role_id;
	        m_field_list[1].string_value = role_name;
	        m_field_list[2].int32_value = sex;
	        m_field_list[3].int32_value = career;
	        m_field_list[4].int32_value = profession;
	        serialize_stream(stream);
	    }
	    
	    /// <summary>
	    /// reset followed by unserialize_stream, then the five values are copied back in slot
	    /// order.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        
	        unserialize_stream (stream);
	        
	        ProtoField temp_field;

	        temp_field = m_field_list[0];
	        role_id = temp_field.int64_value;
	        temp_field = m_field_list[1];
	        role_name = temp_field.string_value;
	        temp_field = m_field_list[2];
	        sex = temp_field.int32_value;
	        temp_field = m_field_list[3];
	        career = temp_field.int32_value;
	        temp_field = m_field_list[4];
	        profession = temp_field.int32_value;
	    }
	}
	
	/// <summary>
	/// Eight slots whose order differs from the member declarations: rank, tick, server_id and the
	/// three server strings occupy slots 0 to 5, and player1 and player2 occupy slots 6 and 7. Both
	/// players are ProtoWeddingRole children with separate lifetimes.
	/// </summary>
	public class ProtoWeddingRank : ProtoMessage, IDisposable, IObjectInPool
	{
	    public int rank;
	    public long tick;
	    /// <summary>
	    /// Two distinct factory instances are requested, one per player, so resetting or replacing
	    /// one never touches the other.
	    /// </summary>
	    public ProtoWeddingRole player1 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
	    public ProtoWeddingRole player2 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
	    public int server_id;
	    public string server_flag = "";
	    public string server_prev = "";
	    public string server_name = "";
	    
	    public ProtoWeddingRank() : base()
	    {
	        // 8 matches slots 0 through 7.
	        m_field_size = 8;
	        init_fields();
	        reset();
	    }
	    
	    public void reset()
	    {
	        ProtoField temp_field;

	        // Slot numbering follows the scalar fields first; server_id is slot 2 even though it
	        // is declared after the two players.
	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        rank = 0;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER64;
	        temp_field.int64_value = 0;
	        tick = 0;
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        server_id = 0;
	        temp_field = m_field_list[3];
	        temp_field.field_type = Proto_FT_TYPE.FT_STRING;
	        temp_field.string_value = "";
	        server_flag = "";
	        temp_field = m_field_list[4];
	        temp_field.field_type = Proto_FT_TYPE.FT_STRING;
	        temp_field.string_value = "";
	        server_prev = "";
	        temp_field = m_field_list[5];
	        temp_field.field_type = Proto_FT_TYPE.FT_STRING;
	        temp_field.string_value = "";
	        server_name = "";
	        temp_field = m_field_list[6];
	        temp_field.field_type = Proto_FT_TYPE.FT_MESSAGE;
	        temp_field.field_type_name = "ProtoWeddingRole";
	        // Each player is reset in place, or requested anew if a prior Deserialize left it
	        // null, and then attached to its own slot.
	        if (player1 != null) {
	            player1.reset();
	        } else {
	            player1 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
	        }
	        temp_field.object_value = player1;
	        temp_field = m_field_list[7];
	        temp_field.field_type = Proto_FT_TYPE.FT_MESSAGE;
	        temp_field.field_type_name = "ProtoWeddingRole";
	        if (player2 != null) {
	            player2.reset();
	        } else {
	            player2 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
	        }
	        temp_field.object_value = player2;
	    }
	    
	    /// <summary>
	    /// Recycles the rank entry under "ProtoWeddingRank"; player1 and player2 are not passed to
	    /// the factory here.
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoWeddingRank", this);
	    }
	    
	    /// <summary>
	    /// Scalars go into slots 0 to 5 and the two role references into slots 6 and 7, matching
	    /// the indices set in reset.
	    /// </summary>
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = rank;
	        m_field_list[1].int64_value = tick;
	        m_field_list[2].int32_value = server_id;
	        m_field_list[3].string_value = server_flag;
	        m_field_list[4].string_value = server_prev;
	        m_field_list[5].string_value = server_name;
	        m_field_list[6].object_value = player1;
	        m_field_list[7].object_value = player2;
	        serialize_stream (stream);
	    }
	    
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        
	        unserialize_stream (stream);
	        
	        ProtoField temp_field;

	        temp_field = m_field_list[0];
	        rank = temp_field.int32_value;
	        temp_field = m_field_list[1];
	        tick = temp_field.int64_value;
	        temp_field = m_field_list[2];
	        server_id = temp_field.int32_value;
	        temp_field = m_field_list[3];
	        server_flag = temp_field.string_value;
	        temp_field = m_field_list[4];
	        server_prev = temp_field.string_value;
	        temp_field = m_field_list[5];
	        server_name = temp_field.string_value;
	        temp_field = m_field_list[6];
	        // Same pattern for both players: dispose the pre-read role, take the slot's object
	        // (null if it is not a ProtoWeddingRole), then clear the slot.
	        if (player1 != null) {
	            player1.Dispose();
	        }
	        player1 = temp_field.object_value as ProtoWeddingRole;
	        temp_field.object_value = null;
	        temp_field = m_field_list[7];
	        if (player2 != null) {
	            player2.Dispose();
	        }
	        player2 = temp_field.object_value as ProtoWeddingRole;
	        temp_field.object_value = null;
	    }
	}
	
	/// <summary>
	/// Seven slots: six 32-bit integers and a nested ProtoThreeObj at slot 6, which follows the
	/// same reuse and replace cycle as in ProtoWeddingDetail.
	/// </summary>
	public class ProtoWedLabel : ProtoMessage, IDisposable, IObjectInPool
	{
	    public int id;
	    public int label_id;
	    public int ring_level_limit;
	    public int sys_level_limit;
	    public int tree_level_limit;
	    public int status;
	    public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
	    
	    public ProtoWedLabel() : base()
	    {
	        // 7 matches slots 0 through 6.
	        m_field_size = 7;
	        init_fields();
	        reset();
	    }
	    
	    
	    public void reset()
	    {
	        ProtoField temp_field;

	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        id = 0;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        label_id = 0;
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        ring_level_limit = 0;
	        temp_field = m_field_list[3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        sys_level_limit = 0;
	        temp_field = m_field_list[4];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        tree_level_limit = 0;
	        temp_field = m_field_list[5];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        status = 0;
	        temp_field = m_field_list[6];
	        temp_field.field_type = Proto_FT_TYPE.FT_MESSAGE;
	        temp_field.field_type_name = "ProtoThreeObj";
	        // Reuses the existing ProtoThreeObj through reset, or asks the factory for one if the
	        // last Deserialize left other_info null.
	        if (other_info != null) {
	            other_info.reset();
	        } else {
	        	other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;;
	        };
	        temp_field.object_value = other_info;
	    }
	    
	    /// <summary>
	    /// Recycles this label under "ProtoWedLabel" and leaves other_info as it is.
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoWedLabel", this);
	    }
	    
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = id;
	        m_field_list[1].int32_value = label_id;
	        m_field_list[2].int32_value = ring_level_limit;
	        m_field_list[3].int32_value = sys_level_limit;
	        m_field_list[4].int32_value = tree_level_limit;
	        m_field_list[5].int32_value = status;
	        m_field_list[6].object_value = other_info;
	        serialize_stream (stream);
	    }
	    
	    /// <summary>
	    /// After the integers are copied, the old other_info is disposed and replaced with slot 6's
	    /// object, and slot 6 is cleared.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        
	        unserialize_stream (stream);
	        
	        ProtoField temp_field;
	        
	        temp_field = m_field_list[0];
	        id = temp_field.int32_value;
	        temp_field = m_field_list[1];
	        label_id = temp_field.int32_value;
	        temp_field = m_field_list[2];
	        ring_level_limit = temp_field.int32_value;
	        temp_field = m_field_list[3];
	        sys_level_limit = temp_field.int32_value;
	        temp_field = m_field_list[4];
	        tree_level_limit = temp_field.int32_value;
	        temp_field = m_field_list[5];
	        status = temp_field.int32_value;
	        temp_field = m_field_list[6];
	        if (other_info != null) {
	            other_info.Dispose();
	        }
	        other_info = temp_field.object_value as ProtoThreeObj;
	        temp_field.object_value = null;
	    }
	}
	
	/// <summary>
	/// Five slots mixing widths: rank and rank_value are 32-bit, role_id and tick are 64-bit, and
	/// name is a string.
	/// </summary>
	public class ProtoActRankInfo : ProtoMessage, IDisposable, IObjectInPool
	{
	    public int rank;
	    public long role_id;
	    public string name = "";
	    public int rank_value;
	    public long tick;
	    
	    public ProtoActRankInfo() : base()
	    {
	        // 5 matches slots 0 through 4.
	        m_field_size = 5;
	        init_fields();
	        reset();
	    }
	    
	    /// <summary>
	    /// Slots 1 and 4 are FT_INTEGER64 and slots 0 and 3 FT_INTEGER; the accessor used for each
	    /// member in Serialize and Deserialize follows this split.
	    /// </summary>
	    public void reset()
	    {
	        ProtoField temp_field;

	        temp_field = m_field_list[0];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        rank = 0;
	        temp_field = m_field_list[1];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER64;
	        temp_field.int64_value = 0;
	        role_id = 0;
	        temp_field = m_field_list[2];
	        temp_field.field_type = Proto_FT_TYPE.FT_STRING;
	        temp_field.string_value = "";
	        name = "";
	        temp_field = m_field_list[3];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER;
	        temp_field.int32_value = 0;
	        rank_value = 0;
	        temp_field = m_field_list[4];
	        temp_field.field_type = Proto_FT_TYPE.FT_INTEGER64;
	        temp_field.int64_value = 0;
	        tick = 0;
	    }
	    
	    /// <summary>
	    /// Recycles this rank entry under "ProtoActRankInfo".
	    /// </summary>
	    public void Dispose()
	    {
	    	ProtoFactory.Instance().recycle_instance("ProtoActRankInfo",this);
	    }
	    
	    public override void Serialize (ProtoWriterStream stream)
	    {
	        m_field_list[0].int32_value = rank;
	        m_field_list[1].int64_value = role_id;
	        m_field_list[2].string_value = name;
	        m_field_list[3].int32_value = rank_value;
	        m_field_list[4].int64_value = tick;
	        serialize_stream (stream);
	    }
	    
	    /// <summary>
	    /// reset first, so an entry whose stream leaves slot 2 unchanged keeps name as "" and the
	    /// numeric fields as 0.
	    /// </summary>
	    public override void Deserialize(ProtoReaderStream stream)
	    {
	        reset();
	        
	        unserialize_stream (stream);
	        
	        ProtoField temp_field;
	        
	       	temp_field = m_field_list[0];
	       	rank = temp_field.int32_value;
	       	temp_field = m_field_list[1];
	       	role_id = temp_field.int64_value;
	       	temp_field = m_field_list[2];
	       	name = temp_field.string_value;
	       	temp_field = m_field_list[3];
	       	rank_value = temp_field.int32_value;
	       	temp_field = m_field_list[4];
	       	tick = temp_field.int64_value;
	    }
	}
}
