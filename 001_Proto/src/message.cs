/*
 * Pooled message types that move data between plain public fields and a parallel list of
 * ProtoField slots held by the ProtoMessage base. Each message sets m_field_size, calls
 * init_fields, then reset, which gives every slot a numeric type code and a default value.
 * Serialize copies the public fields into the slots by index and then calls serialize_stream.
 * Deserialize resets, calls unserialize_stream, then copies the slots back into the fields. Nested
 * messages and lists travel as object_value, and Dispose hands an instance to ProtoFactory under
 * its class name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;



namespace Proto
{
/// <summary>
/// One typed value slot of a message: a numeric type code, an optional element type name, and
/// storage split between an 8-byte numeric union, a string and an object reference. Messages below
/// read and write a slot only through the view that matches its code. For example, code 1 slots go
/// through int32_value and code 7 slots through string_value.
/// </summary>
public class ProtoField : IObjectInPool
{
    /// <summary>
    /// Type code of the slot. Codes from 100 to 199 mark an array whose element code is the
    /// remainder mod 100, as traced in is_array and base_field_type.
    /// </summary>
    private ulong _field_type;

    /// <summary>
    /// Element message type name, set in this file only for codes 8 and 108, for example
    /// "ProtoEquip" or "ProtoRandAttr".
    /// </summary>
    private string _field_type_name;

    /// <summary>
    /// Every member sits at offset 0 of one 8-byte block, so writing any view overwrites the
    /// others. Read a slot back through the same view it was last written through. Writing int32
    /// touches only the low 4 bytes, so an int64 read would also see whatever the upper 4 bytes
    /// held.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    private struct BaseField
    {
        [FieldOffset(0)]
        public int _int_val;

        [FieldOffset(0)]
        public uint _uint_val;

        [FieldOffset(0)]
        public long _long_val;

        [FieldOffset(0)]
        public ulong _ulong_val;

        [FieldOffset(0)]
        public float _float_val;

        [FieldOffset(0)]
        public double _double_val;
    }

    private BaseField _base_val;

    private string _str_val;

    /// <summary>
    /// Holds a nested message or a list. Messages move ownership of these objects between the slot
    /// and their own fields.
    /// </summary>
    private object _contain_val;

    /// <summary>
    /// Returns the slot to its empty pooled state: code 0, no name, no string and no object.
    /// </summary>
    public void reset()
    {
        _field_type = 0;
        _field_type_name = null;
        // Zeroing through the widest view clears all 8 bytes, which resets every numeric view at
        // once.
        _base_val._ulong_val = 0;
        _str_val = null;
        _contain_val = null;
    }

    public ulong field_type
    {
        get
        {
            return _field_type;
        }
        set
        {
            _field_type = value;
        }
    }
    public string field_type_name
    {
        get
        {
            return _field_type_name;
        }
        set
        {
            _field_type_name = value;
        }
    }

    public int int32_value
    {
        get
        {
            return _base_val._int_val;
        }
        set
        {
            _base_val._int_val = value;
        }
    }

    public uint uint32_value
    {
        get
        {
            return _base_val._uint_val;
        }
        set
        {
            _base_val._uint_val = value;
        }
    }

    public long int64_value
    {
        get
        {
            return _base_val._long_val;
        }
        set
        {
            _base_val._long_val = value;
        }
    }

    public ulong uint64_value
    {
        get
        {
            return _base_val._ulong_val;
        }
        set
        {
            _base_val._ulong_val = value;
        }
    }

    public float float_value
    {
        get
        {
            return _base_val._float_val;
        }
        set
        {
            _base_val._float_val = value;
        }
    }

    public double double_value
    {
        get
        {
            return _base_val._double_val;
        }
        set
        {
            _base_val._double_val = value;
        }
    }

    public string string_value
    {
        get
        {
            return _str_val;
        }
        set
        {
            _str_val = value;
        }
    }

    public object object_value
    {
        get
        {
            return _contain_val;
        }
        set
        {
            _contain_val = value;
        }
    }

    /// <summary>
    /// Strips the array marker. 108 % 100 gives 8 and 101 % 100 gives 1, while scalar codes below
    /// 100, such as 7, come back unchanged.
    /// </summary>
    public ulong base_field_type()
    {
        return _field_type % 100;
    }

    /// <summary>
    /// Integer division drops the last two digits. 101 gives 100 and counts as an array, while 8
    /// gives 0 and 208 gives 200, both false; only codes 100 through 199 pass.
    /// </summary>
    public bool is_array()
    {
        return (_field_type / 100 * 100) == 100;
    }
}

















/// <summary>
/// Four-slot message with two int32 slots (code 1) and two string slots (code 7), in the order
/// scene_id, address, port, domain.
/// </summary>
public class ProtoSceneAddress : ProtoMessage, System.IDisposable, IObjectInPool
{
	public int scene_id;
	public string address = "";
	public int port;
	public string domain = "";

	/// <summary>
	/// m_field_size is assigned before init_fields, and reset then indexes slots 0 to 3, so the
	/// list must hold at least four slots by the time reset runs.
	/// </summary>
	public ProtoSceneAddress()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	/// <summary>
	/// Sets each slot's code and default together with the matching public field. String slots and
	/// fields default to the empty string rather than null.
	/// </summary>
	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		scene_id = 0;
		field = m_field_list[1];
		field.field_type = 7;
		field.string_value = "";
		address = "";
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		port = 0;
		field = m_field_list[3];
		field.field_type = 7;
		field.string_value = "";
		domain = "";
	}

	/// <summary>
	/// Hands this instance to the factory pool under its class name, the same string form this file
	/// passes to create_instance.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoSceneAddress>("ProtoSceneAddress", this);
	}

	/// <summary>
	/// The public fields are the values that get written. They are copied into the slots by index
	/// right before serialize_stream, so any value placed directly in a slot is overwritten here.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = scene_id;
		m_field_list[1].string_value = address;
		m_field_list[2].int32_value = port;
		m_field_list[3].string_value = domain;
		serialize_stream(stream);
	}

	/// <summary>
	/// reset runs first, so every slot carries its code and default before unserialize_stream fills
	/// it. If the stream leaves a slot unchanged, the field gets that default; for example, port
	/// stays 0.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		scene_id = field.int32_value;
		field = m_field_list[1];
		address = field.string_value;
		field = m_field_list[2];
		port = field.int32_value;
		field = m_field_list[3];
		domain = field.string_value;
	}
};



/// <summary>
/// Three int32 slots for pixel_x, pixel_y and pixel_z, kept in the same index order by reset,
/// Serialize and Deserialize.
/// </summary>
public class ProtoCoord : ProtoMessage, System.IDisposable, IObjectInPool
{
	public int pixel_x;
	public int pixel_y;
	public int pixel_z;

	/// <summary>
	/// A size of 3 covers indexes 0 to 2, the only ones reset and the copy methods touch.
	/// </summary>
	public ProtoCoord()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		pixel_x = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		pixel_y = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		pixel_z = 0;
	}

	public void Dispose()
	{
		// Returns this instance to the pool under the key "ProtoCoord".
		ProtoFactory.Instance().recycle_instance<ProtoCoord>("ProtoCoord", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = pixel_x;
		m_field_list[1].int32_value = pixel_y;
		m_field_list[2].int32_value = pixel_z;
		serialize_stream(stream);
	}

	/// <summary>
	/// Clears to zeros, lets unserialize_stream fill the slots, then reads the three int32 views
	/// back into the public fields.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		pixel_x = field.int32_value;
		field = m_field_list[1];
		pixel_y = field.int32_value;
		field = m_field_list[2];
		pixel_z = field.int32_value;
	}
};



/// <summary>
/// Eight slots: seven int32 values and a flag at index 7, stored under code 10 as an int32 of 1 or
/// 0.
/// </summary>
public class ProtoSkill : ProtoMessage, System.IDisposable, IObjectInPool
{
	public int skill_id;
	public int skill_level;
	public int use_sec;
	public int use_usec;
	public int use_times;
	public int pre_use_sec;
	public int pre_use_usec;
	public bool shield;

	public ProtoSkill()
	{
		m_field_size = 8;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		skill_id = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		skill_level = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		use_sec = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		use_usec = 0;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		use_times = 0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		pre_use_sec = 0;
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		pre_use_usec = 0;
		field = m_field_list[7];
		// The code 10 slot still goes through int32_value. Only the message field is a bool.
		field.field_type = 10;
		field.int32_value = 0;
		shield = false;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoSkill>("ProtoSkill", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = skill_id;
		m_field_list[1].int32_value = skill_level;
		m_field_list[2].int32_value = use_sec;
		m_field_list[3].int32_value = use_usec;
		m_field_list[4].int32_value = use_times;
		m_field_list[5].int32_value = pre_use_sec;
		m_field_list[6].int32_value = pre_use_usec;
		// The flag is encoded as 1 for true and 0 for false.
		m_field_list[7].int32_value = shield ? 1 : 0;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		skill_id = field.int32_value;
		field = m_field_list[1];
		skill_level = field.int32_value;
		field = m_field_list[2];
		use_sec = field.int32_value;
		field = m_field_list[3];
		use_usec = field.int32_value;
		field = m_field_list[4];
		use_times = field.int32_value;
		field = m_field_list[5];
		pre_use_sec = field.int32_value;
		field = m_field_list[6];
		pre_use_usec = field.int32_value;
		field = m_field_list[7];
		// Any nonzero value reads as true, so both 1 and 5 give true; only 0 gives false.
		shield = field.int32_value == 0 ? false : true;
	}
};



/// <summary>
/// Four int32 slots for copper, gold, bind_gold and bind_copper, in declared order.
/// </summary>
public class ProtoMoney : ProtoMessage, System.IDisposable, IObjectInPool
{
	public int copper;
	public int gold;
	public int bind_gold;
	public int bind_copper;

	/// <summary>
	/// Four slots, matching indexes 0 to 3 used in reset, Serialize and Deserialize.
	/// </summary>
	public ProtoMoney()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		copper = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		gold = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		bind_gold = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		bind_copper = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoMoney>("ProtoMoney", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = copper;
		m_field_list[1].int32_value = gold;
		m_field_list[2].int32_value = bind_gold;
		m_field_list[3].int32_value = bind_copper;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		copper = field.int32_value;
		field = m_field_list[1];
		gold = field.int32_value;
		field = m_field_list[2];
		bind_gold = field.int32_value;
		field = m_field_list[3];
		bind_copper = field.int32_value;
	}
};



/// <summary>
/// Twenty-six slots mixing int32 (code 1), int64 (code 2), uint64 (code 4), nested messages (code 8
/// plus a type name) and int lists (code 101). The nested messages are pulled from ProtoFactory as
/// field initializers, so each item starts with its own children. reset reuses those children, and
/// Deserialize swaps them for whatever objects the slots hold after unserialize_stream.
/// </summary>
public class ProtoItem : ProtoMessage, System.IDisposable, IObjectInPool
{
	public int index;
	public int id;
	public int amount;
	public int bind;
	/// <summary>
	/// The as cast leaves this null if the factory returns another type. reset checks for null
	/// before using it.
	/// </summary>
	public ProtoEquip equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
	public int use_times;
	public long use_tick;
	public int new_tag;
	public long unique_id;
	public int force;
	public ulong effective_time;
	public ulong timeout;
	public int out_time_item_id;
	public int out_time_item_amount;
	public int out_time_item_bind;
	public int tips_level;
	/// <summary>
	/// When slot 16 is empty at reset, this very list is placed in it by reference, so the field
	/// and the slot then share one list.
	/// </summary>
	public List<int> tips_time_map = new List<int>();
	public List<int> tips_status_map = new List<int>();
	public int item_level;
	public ProtoWingItem wing_equip = ProtoFactory.Instance().create_instance("ProtoWingItem") as ProtoWingItem;
	public ProtoRuneEquip rune_info = ProtoFactory.Instance().create_instance("ProtoRuneEquip") as ProtoRuneEquip;
	public ProtoFairy fairy_info = ProtoFactory.Instance().create_instance("ProtoFairy") as ProtoFairy;
	public int stream_id;
	public ProtoWedKeepsake keepsake_info = ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake;
	public ProtoSoulItem soul_item = ProtoFactory.Instance().create_instance("ProtoSoulItem") as ProtoSoulItem;
	public int rand;

	public ProtoItem()
	{
		// 26 must cover the highest index, 25, used by reset, Serialize and Deserialize.
		m_field_size = 26;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		index = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		id = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		amount = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		bind = 0;
		field = m_field_list[4];
		field.field_type = 8;
		field.field_type_name = "ProtoEquip";
		// Reuses the existing child by resetting it instead of allocating. A new one is requested
		// only when the field is null, for example after Deserialize found no ProtoEquip in the
		// slot.
		if (equipment != null)
		{
			equipment.reset();
		}
		else
		{
			equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
		}
		// The slot and the field now point to the same child, so Serialize and unserialize_stream
		// both work on the reset object.
		field.object_value = equipment;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		use_times = 0;
		field = m_field_list[6];
		field.field_type = 2;
		field.int64_value = 0;
		use_tick = 0;
		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		new_tag = 0;
		field = m_field_list[8];
		field.field_type = 2;
		field.int64_value = 0;
		unique_id = 0;
		field = m_field_list[9];
		field.field_type = 1;
		field.int32_value = 0;
		force = 0;
		field = m_field_list[10];
		field.field_type = 4;
		field.uint64_value = 0;
		effective_time = 0;
		field = m_field_list[11];
		field.field_type = 4;
		field.uint64_value = 0;
		timeout = 0;
		field = m_field_list[12];
		field.field_type = 1;
		field.int32_value = 0;
		out_time_item_id = 0;
		field = m_field_list[13];
		field.field_type = 1;
		field.int32_value = 0;
		out_time_item_amount = 0;
		field = m_field_list[14];
		field.field_type = 1;
		field.int32_value = 0;
		out_time_item_bind = 0;
		field = m_field_list[15];
		field.field_type = 1;
		field.int32_value = 0;
		tips_level = 0;
		field = m_field_list[16];
		// Code 101 is an array of code-1 elements: 101 / 100 * 100 is 100, and 101 % 100 is 1.
		field.field_type = 101;
		tips_time_map.Clear();
		// An empty slot receives the message's own list. Otherwise the list already in the slot is
		// cleared; after a Serialize, that is the same list as the field.
		if (field.object_value == null)
		{
			field.object_value = tips_time_map;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[17];
		field.field_type = 101;
		tips_status_map.Clear();
		if (field.object_value == null)
		{
			field.object_value = tips_status_map;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[18];
		field.field_type = 1;
		field.int32_value = 0;
		item_level = 0;
		field = m_field_list[19];
		field.field_type = 8;
		field.field_type_name = "ProtoWingItem";
		if (wing_equip != null)
		{
			wing_equip.reset();
		}
		else
		{
			wing_equip = ProtoFactory.Instance().create_instance("ProtoWingItem") as ProtoWingItem;
		}
		field.object_value = wing_equip;
		field = m_field_list[20];
		field.field_type = 8;
		field.field_type_name = "ProtoRuneEquip";
		if (rune_info != null)
		{
			rune_info.reset();
		}
		else
		{
			rune_info = ProtoFactory.Instance().create_instance("ProtoRuneEquip") as ProtoRuneEquip;
		}
		field.object_value = rune_info;
		field = m_field_list[21];
		field.field_type = 8;
		field.field_type_name = "ProtoFairy";
		if (fairy_info != null)
		{
			fairy_info.reset();
		}
		else
		{
			fairy_info = ProtoFactory.Instance().create_instance("ProtoFairy") as ProtoFairy;
		}
		field.object_value = fairy_info;
		field = m_field_list[22];
		field.field_type = 1;
		field.int32_value = 0;
		stream_id = 0;
		field = m_field_list[23];
		field.field_type = 8;
		field.field_type_name = "ProtoWedKeepsake";
		if (keepsake_info != null)
		{
			keepsake_info.reset();
		}
		else
		{
			keepsake_info = ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake;
		}
		field.object_value = keepsake_info;
		field = m_field_list[24];
		field.field_type = 8;
		field.field_type_name = "ProtoSoulItem";
		if (soul_item != null)
		{
			soul_item.reset();
		}
		else
		{
			soul_item = ProtoFactory.Instance().create_instance("ProtoSoulItem") as ProtoSoulItem;
		}
		field.object_value = soul_item;
		field = m_field_list[25];
		field.field_type = 1;
		field.int32_value = 0;
		rand = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoItem>("ProtoItem", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = index;
		m_field_list[1].int32_value = id;
		m_field_list[2].int32_value = amount;
		m_field_list[3].int32_value = bind;
		// Nested messages and lists are placed in the slots by reference, so serialize_stream
		// reads the live objects.
		m_field_list[4].object_value = equipment;
		m_field_list[5].int32_value = use_times;
		m_field_list[6].int64_value = use_tick;
		m_field_list[7].int32_value = new_tag;
		m_field_list[8].int64_value = unique_id;
		m_field_list[9].int32_value = force;
		m_field_list[10].uint64_value = effective_time;
		m_field_list[11].uint64_value = timeout;
		m_field_list[12].int32_value = out_time_item_id;
		m_field_list[13].int32_value = out_time_item_amount;
		m_field_list[14].int32_value = out_time_item_bind;
		m_field_list[15].int32_value = tips_level;
		m_field_list[16].object_value = tips_time_map;
		m_field_list[17].object_value = tips_status_map;
		m_field_list[18].int32_value = item_level;
		m_field_list[19].object_value = wing_equip;
		m_field_list[20].object_value = rune_info;
		m_field_list[21].object_value = fairy_info;
		m_field_list[22].int32_value = stream_id;
		m_field_list[23].object_value = keepsake_info;
		m_field_list[24].object_value = soul_item;
		m_field_list[25].int32_value = rand;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// After reset, the cleared children and lists sit in their slots before unserialize_stream
		// runs.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		index = field.int32_value;
		field = m_field_list[1];
		id = field.int32_value;
		field = m_field_list[2];
		amount = field.int32_value;
		field = m_field_list[3];
		bind = field.int32_value;
		field = m_field_list[4];
		// The current child goes back to the pool, and the field takes whatever object the slot
		// now holds. The slot is then nulled so only the field refers to it, and the next reset
		// re-links it.
		if (equipment != null)
		{
			equipment.Dispose();
		}
		equipment = field.object_value as ProtoEquip;
		field.object_value = null;
		field = m_field_list[5];
		use_times = field.int32_value;
		field = m_field_list[6];
		use_tick = field.int64_value;
		field = m_field_list[7];
		new_tag = field.int32_value;
		field = m_field_list[8];
		unique_id = field.int64_value;
		field = m_field_list[9];
		force = field.int32_value;
		field = m_field_list[10];
		effective_time = field.uint64_value;
		field = m_field_list[11];
		timeout = field.uint64_value;
		field = m_field_list[12];
		out_time_item_id = field.int32_value;
		field = m_field_list[13];
		out_time_item_amount = field.int32_value;
		field = m_field_list[14];
		out_time_item_bind = field.int32_value;
		field = m_field_list[15];
		tips_level = field.int32_value;
		field = m_field_list[16];
		// The message takes the slot's list and leaves the slot empty. If the slot does not hold a
		// List<int>, the as cast sets the field to null.
		tips_time_map = field.object_value as List<int>;
		field.object_value = null;
		field = m_field_list[17];
		tips_status_map = field.object_value as List<int>;
		field.object_value = null;
		field = m_field_list[18];
		item_level = field.int32_value;
		field = m_field_list[19];
		// Same dispose-then-take step as for equipment, repeated for wing_equip, rune_info,
		// fairy_info, keepsake_info and soul_item.
		if (wing_equip != null)
		{
			wing_equip.Dispose();
		}
		wing_equip = field.object_value as ProtoWingItem;
		field.object_value = null;
		field = m_field_list[20];
		if (rune_info != null)
		{
			rune_info.Dispose();
		}
		rune_info = field.object_value as ProtoRuneEquip;
		field.object_value = null;
		field = m_field_list[21];
		if (fairy_info != null)
		{
			fairy_info.Dispose();
		}
		fairy_info = field.object_value as ProtoFairy;
		field.object_value = null;
		field = m_field_list[22];
		stream_id = field.int32_value;
		field = m_field_list[23];
		if (keepsake_info != null)
		{
			keepsake_info.Dispose();
		}
		keepsake_info = field.object_value as ProtoWedKeepsake;
		field.object_value = null;
		field = m_field_list[24];
		if (soul_item != null)
		{
			soul_item.Dispose();
		}
		soul_item = field.object_value as ProtoSoulItem;
		field.object_value = null;
		field = m_field_list[25];
		rand = field.int32_value;
	}
};



/// <summary>
/// Seven slots: int32 values, two flags stored under code 10, and at index 1 an array of
/// ProtoRandAttr messages under code 108. Unlike the lists in ProtoItem, the attr list object is
/// kept across Deserialize and refilled element by element.
/// </summary>
public class ProtoEquip : ProtoMessage, System.IDisposable, IObjectInPool
{
	public int star;
	public List<ProtoRandAttr> attr = new List<ProtoRandAttr>();
	public bool generate_star;
	public bool generate_attr;
	public int gm_level;
	public int gm_progress;
	public int gm_total_progress;

	public ProtoEquip()
	{
		m_field_size = 7;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		star = 0;
		field = m_field_list[1];
		// 108 decodes as an array (108 / 100 * 100 is 100) whose elements are code-8 messages (108
		// % 100 is 8), named by field_type_name.
		field.field_type = 108;
		field.field_type_name = "ProtoRandAttr";
		// Each pooled ProtoRandAttr is disposed before the list is cleared, so every element goes
		// back to the pool rather than being dropped.
		if (attr != null && attr.Count > 0)
		{
			for (int i = 0; i < attr.Count; ++i)
			{
				attr[i].Dispose();
			}
			attr.Clear();
		}
		// After Deserialize has nulled the slot, this step puts attr back into it.
		if (field.object_value == null)
		{
			field.object_value = attr;
		}
		else
		{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[2];
		field.field_type = 10;
		field.int32_value = 0;
		generate_star = false;
		field = m_field_list[3];
		field.field_type = 10;
		field.int32_value = 0;
		generate_attr = false;
		field = m_field_list[4];
		field.field_type = 1;
		field.int32_value = 0;
		gm_level = 0;
		field = m_field_list[5];
		field.field_type = 1;
		field.int32_value = 0;
		gm_progress = 0;
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		gm_total_progress = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoEquip>("ProtoEquip", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = star;
		m_field_list[1].object_value = attr;
		// Both flags are encoded as 1 or 0 in their code 10 slots.
		m_field_list[2].int32_value = generate_star ? 1 : 0;
		m_field_list[3].int32_value = generate_attr ? 1 : 0;
		m_field_list[4].int32_value = gm_level;
		m_field_list[5].int32_value = gm_progress;
		m_field_list[6].int32_value = gm_total_progress;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		star = field.int32_value;
		field = m_field_list[1];
		// Takes the slot's list and empties the slot, then moves each element into attr, which
		// reset has just emptied. With three elements read, attr ends with three entries and
		// list_1 ends empty. If the slot is null or not an IList, attr stays empty.
		IList list_1 = field.object_value as IList;
		field.object_value = null;
		if (list_1 != null)
		{
			for (int i = 0; i < list_1.Count; ++i)
			{
				attr.Add(list_1[i] as ProtoRandAttr);
			}
			// Clearing the source list drops its references, so the elements are held only through
			// attr.
			list_1.Clear();
		}
		field = m_field_list[2];
		// Nonzero reads as true, matching the 1/0 encoding written by Serialize.
		generate_star = field.int32_value == 0 ? false : true;
		field = m_field_list[3];
		generate_attr = field.int32_value == 0 ? false : true;
		field = m_field_list[4];
		gm_level = field.int32_value;
		field = m_field_list[5];
		gm_progress = field.int32_value;
		field = m_field_list[6];
		gm_total_progress = field.int32_value;
	}
};



/// <summary>
/// Thirty slots: int32 (code 1), int64 (code 2) for voice_id, role_id and target_id, and strings
/// (code 7) for names, content and server text.
/// </summary>
public class ProtoChatInfo : ProtoMessage, System.IDisposable, IObjectInPool
{
	public int channel;
	public int type;
	public long voice_id;
	public int voice_len;
	public long role_id;
	public string name = "";
	public int sex;
	public int level;
	public int vip;
	public int team;
	public int label;
	public int time;
	public string content = "";
	public long target_id;
	public string target_name = "";
	public int target_sex;
	public int target_level;
	public int target_vip;
	public int target_team;
	public int target_label;
	public string scontent = "";
	public int career;
	public int permission;
	public string server_prev = "";
	public int server_id;
	public int scene_id;
	public string league_name = "";
	public string target_league_name = "";
	public int profession;
	public int military_rank;

	public ProtoChatInfo()
	{
		// 30 must cover the highest index, 29, touched below.
		m_field_size = 30;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		channel = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		type = 0;
		field = m_field_list[2];
		field.field_type = 2;
		field.int64_value = 0;
		voice_id = 0;
		field = m_field_list[3];
		field.field_type = 1;
		field.int32_value = 0;
		voice_len = 0;
		field = m_field_list[4];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		field = m_field_list[5];
		// String slots are reset to the empty string, together with their fields.
		field.field_type = 7;
		field.string_value = "";
		name = "";
		field = m_field_list[6];
		field.field_type = 1;
		field.int32_value = 0;
		sex = 0;
		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		level = 0;
		field = m_field_list[8];
		field.field_type = 1;
		field.int32_value = 0;
		vip = 0;
		field = m_field_list[9];
		field.field_type = 1;
		field.int32_value = 0;
		team = 0;
		field = m_field_list[10];
		field.field_type = 1;
		field.int32_value = 0;
		label = 0;
		field = m_field_list[11];
		field.field_type = 1;
		field.int32_value = 0;
		time = 0;
		field = m_field_list[12];
		field.field_type = 7;
		field.string_value = "";
		content = "";
		field = m_field_list[13];
		field.field_type = 2;
		field.int64_value = 0;
		target_id = 0;
		field = m_field_list[14];
		field.field_type = 7;
		field.string_value = "";
		target_name = "";
		field = m_field_list[15];
		field.field_type = 1;
		field.int32_value = 0;
		target_sex = 0;
		field = m_field_list[16];
		field.field_type = 1;
		field.int32_value = 0;
		target_level = 0;
		field = m_field_list[17];
		field.field_type = 1;
		field.int32_value = 0;
		target_vip = 0;
		field = m_field_list[18];
		field.field_type = 1;
		field.int32_value = 0;
		target_team = 0;
		field = m_field_list[19];
		field.field_type = 1;
		field.int32_value = 0;
		target_label = 0;
		field = m_field_list[20];
		field.field_type = 7;
		field.string_value = "";
		scontent = "";
		field = m_field_list[21];
		field.field_type = 1;
		field.int32_value = 0;
		career = 0;
		field = m_field_list[22];
		field.field_type = 1;
		field.int32_value = 0;
		permission = 0;
		field = m_field_list[23];
		field.field_type = 7;
		field.string_value = "";
		server_prev = "";
		field = m_field_list[24];
		field.field_type = 1;
		field.int32_value = 0;
		server_id = 0;
		field = m_field_list[25];
		field.field_type = 1;
		field.int32_value = 0;
		scene_id = 0;
		field = m_field_list[26];
		field.field_type = 7;
		field.string_value = "";
		league_name = "";
		field = m_field_list[27];
		field.field_type = 7;
		field.string_value = "";
		target_league_name = "";
		field = m_field_list[28];
		field.field_type = 1;
		field.int32_value = 0;
		profession = 0;
		field = m_field_list[29];
		field.field_type = 1;
		field.int32_value = 0;
		military_rank = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoChatInfo>("ProtoChatInfo", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = channel;
		m_field_list[1].int32_value = type;
		m_field_list[2].int64_value = voice_id;
		m_field_list[3].int32_value = voice_len;
		m_field_list[4].int64_value = role_id;
		m_field_list[5].string_value = name;
		m_field_list[6].int32_value = sex;
		m_field_list[7].int32_value = level;
		m_field_list[8].int32_value = vip;
		m_field_list[9].int32_value = team;
		m_field_list[10].int32_value = label;
		m_field_list[11].int32_value = time;
		m_field_list[12].string_value = content;
		m_field_list[13].int64_value = target_id;
		m_field_list[14].string_value = target_name;
		m_field_list[15].int32_value = target_sex;
		m_field_list[16].int32_value = target_level;
		m_field_list[17].int32_value = target_vip;
		m_field_list[18].int32_value = target_team;
		m_field_list[19].int32_value = target_label;
		m_field_list[20].string_value = scontent;
		m_field_list[21].int32_value = career;
		m_field_list[22].int32_value = permission;
		m_field_list[23].string_value = server_prev;
		m_field_list[24].int32_value = server_id;
		m_field_list[25].int32_value = scene_id;
		m_field_list[26].string_value = league_name;
		m_field_list[27].string_value = target_league_name;
		m_field_list[28].int32_value = profession;
		m_field_list[29].int32_value = military_rank;
		serialize_stream(stream);
	}

	/// <summary>
	/// Strings are taken from the slots as they stand. If unserialize_stream leaves a string slot
	/// unchanged, the field keeps the empty string set by reset.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		channel = field.int32_value;
		field = m_field_list[1];
		type = field.int32_value;
		field = m_field_list[2];
		voice_id = field.int64_value;
		field = m_field_list[3];
		voice_len = field.int32_value;
		field = m_field_list[4];
		role_id = field.int64_value;
		field = m_field_list[5];
		name = field.string_value;
		field = m_field_list[6];
		sex = field.int32_value;
		field = m_field_list[7];
		level = field.int32_value;
		field = m_field_list[8];
		vip = field.int32_value;
		field = m_field_list[9];
		team = field.int32_value;
		field = m_field_list[10];
		label = field.int32_value;
		field = m_field_list[11];
		time = field.int32_value;
		field = m_field_list[12];
		content = field.string_value;
		field = m_field_list[13];
		target_id = field.int64_value;
		field = m_field_list[14];
		target_name = field.string_value;
		field = m_field_list[15];
		target_sex = field.int32_value;
		field = m_field_list[16];
		target_level = field.int32_value;
		field = m_field_list[17];
		target_vip = field.int32_value;
		field = m_field_list[18];
		target_team = field.int32_value;
		field = m_field_list[19];
		target_label = field.int32_value;
		field = m_field_list[20];
		scontent = field.string_value;
		field = m_field_list[21];
		career = field.int32_value;
		field = m_field_list[22];
		permission = field.int32_value;
		field = m_field_list[23];
		server_prev = field.string_value;
		field = m_field_list[24];
		server_id = field.int32_value;
		field = m_field_list[25];
		scene_id = field.int32_value;
		field = m_field_list[26];
		league_name = field.string_value;
		field = m_field_list[27];
		target_league_name = field.string_value;
		field = m_field_list[28];
		profession = field.int32_value;
		field = m_field_list[29];
		military_rank = field.int32_value;
	}
};



/// <summary>
/// Two int32 slots for del_index and del_amount.
/// </summary>
public class ProtoDelItem : ProtoMessage, System.IDisposable, IObjectInPool
{
	public int del_index;
	public int del_amount;

	public ProtoDelItem()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;
		field.int32_value = 0;
		del_index = 0;
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		del_amount = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<ProtoDelItem>("ProtoDelItem", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = del_index;
		m_field_list[1].int32_value = del_amount;
		serialize_stream(stream);
	}

	/// <summary>
	/// Clears both values to zero, fills the slots from the stream, then copies them back in index
	/// order.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		del_index = field.int32_value;
		field = m_field_list[1];
		del_amount = field.int32_value;
	}
};

}
