/*
 * Defines pooled message classes that each mirror their public members into an inherited list of
 * field slots, m_field_list, so that one shared stream routine can write or read them. Each
 * constructor sets the slot count, builds the slots and calls reset. reset writes every slot's
 * type code and default value and zeroes the matching members. Serialize copies the members into
 * the slots before writing the stream, and Deserialize resets, reads the stream into the slots and
 * copies the slots back out. List members of message types dispose their elements on reset and
 * take elements out of the slot's list after a read, and Dispose passes the instance to the
 * factory's recycle call under its class name.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// <summary>
/// Carries one repeated field of ProtoWBossRankShow messages in slot 0; the elements are pooled
/// objects owned by this message, which is why reset disposes them.
/// </summary>
public class Proto50401032 : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// reset and Serialize put this same list object into slot 0, so the slot and the member share
	/// one list until Deserialize detaches it.
	/// </summary>
	public List<ProtoWBossRankShow> rank_show = new List<ProtoWBossRankShow>();

	public Proto50401032()
	{
		// reset indexes m_field_list from 0 up to m_field_size minus one, so the count is assigned
		// before init_fields runs and has to cover every slot reset and the serialize methods
		// touch.
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		// Slot 0 gets a type code plus the element type name as a string; the same code-and-name
		// pairing is used for every list of message objects in this file.
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 108ul;
		_filed.field_type_name = "ProtoWBossRankShow";
		// Each element is disposed before Clear so the pooled element objects are passed back to
		// the factory rather than dropped; a null or empty list skips this.
		if (this.rank_show != null && this.rank_show.Count > 0)
		{
			for (int __i = 0; __i < this.rank_show.Count; ++__i)
			{
				this.rank_show[__i].Dispose();
			}

			this.rank_show.Clear();
		}

		// The first reset after construction attaches rank_show to the slot; later resets clear
		// whatever list the slot already holds, which after Serialize is rank_show itself.
		if (_filed.object_value == null)
		{
			_filed.object_value = this.rank_show;
		}
		else
		{
			(_filed.object_value as System.Collections.IList).Clear();
		}
	}

	public void Dispose()
	{
		// No fields are cleared here; the instance is handed to the factory together with its
		// class name as a string.
		ProtoFactory.Instance().recycle_instance<Proto50401032>("Proto50401032", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// serialize_stream is given only the stream, so the slot must reference the current list
		// before it is called.
		this.m_field_list[0].object_value = this.rank_show;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first disposes old elements and leaves defaults in every slot, so a reused
		// pooled instance carries nothing over from its previous use.
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		System.Collections.IList _value_list = null;
		_filed = this.m_field_list[0];
		// The list filled by the read is taken out of the slot and the slot is set to null, so the
		// next reset attaches rank_show again instead of clearing this list.
		_value_list = _filed.object_value as System.Collections.IList;
		_filed.object_value = null;
		if (_value_list != null)
		{
			for (int __i = 0; __i < _value_list.Count; ++__i)
			{
				// Elements are added by reference; an element that is not a ProtoWBossRankShow is
				// added as null because of the as cast.
				this.rank_show.Add(_value_list[__i] as ProtoWBossRankShow);
			}

			// Clearing the taken list leaves rank_show as the only holder of the element objects,
			// which the next reset disposes.
			_value_list.Clear();
		}
	}
}
}

namespace Proto
{
/// <summary>
/// Two int fields, index in slot 0 and page in slot 1.
/// </summary>
public class Proto10401033 : ProtoMessage, IDisposable, IObjectInPool
{
	public int index;
	public int page;

	public Proto10401033()
	{
		// Two slots; every method below uses index at 0 and page at 1.
		this.m_field_size = 2ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.index = 0;
		_filed = this.m_field_list[1];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.page = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10401033>("Proto10401033", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot order here has to match reset and Deserialize; swapping it in one method only would
		// swap index and page after a round trip.
		this.m_field_list[0].int32_value = this.index;
		this.m_field_list[1].int32_value = this.page;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Any slot the read leaves untouched keeps the zero reset just wrote, so a missing index
		// or page comes back as 0.
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.index = _filed.int32_value;
		_filed = this.m_field_list[1];
		this.page = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// Three int fields, a list of ProtoWBossRankInfo in slot 3 and a single nested ProtoWBossRankInfo
/// in slot 4.
/// </summary>
public class Proto50401033 : ProtoMessage, IDisposable, IObjectInPool
{
	public int index;
	public int cur_page;
	public int total_page;
	public List<ProtoWBossRankInfo> rank_info = new List<ProtoWBossRankInfo>();
	/// <summary>
	/// my_rank comes from the factory rather than a direct constructor call, so it is a pooled
	/// object that Deserialize can later dispose.
	/// </summary>
	public ProtoWBossRankInfo my_rank = ProtoFactory.Instance().create_instance("ProtoWBossRankInfo") as ProtoWBossRankInfo;

	public Proto50401033()
	{
		// Five slots: 0 to 2 hold index, cur_page and total_page, 3 holds rank_info and 4 holds
		// my_rank.
		this.m_field_size = 5ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.index = 0;
		_filed = this.m_field_list[1];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.cur_page = 0;
		_filed = this.m_field_list[2];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.total_page = 0;
		_filed = this.m_field_list[3];
		_filed.field_type = 108ul;
		_filed.field_type_name = "ProtoWBossRankInfo";
		// Same disposal rule as the other message lists: each pooled element is disposed, then the
		// list is emptied.
		if (this.rank_info != null && this.rank_info.Count > 0)
		{
			for (int __i = 0; __i < this.rank_info.Count; ++__i)
			{
				this.rank_info[__i].Dispose();
			}

			this.rank_info.Clear();
		}

		if (_filed.object_value == null)
		{
			_filed.object_value = this.rank_info;
		}
		else
		{
			(_filed.object_value as System.Collections.IList).Clear();
		}

		// Slot 4 holds a single message rather than a list, so it is set up with a different type
		// code from slot 3 but the same type name.
		_filed = this.m_field_list[4];
		_filed.field_type = 8ul;
		_filed.field_type_name = "ProtoWBossRankInfo";
		// An existing my_rank is reset in place and reused; a null one is replaced with a fresh
		// factory instance. Either way slot 4 ends up pointing at a usable object.
		if (this.my_rank != null)
		{
			this.my_rank.reset();
		}
		else
		{
			this.my_rank = ProtoFactory.Instance().create_instance("ProtoWBossRankInfo") as ProtoWBossRankInfo;
		}

		_filed.object_value = this.my_rank;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50401033>("Proto50401033", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].int32_value = this.index;
		this.m_field_list[1].int32_value = this.cur_page;
		this.m_field_list[2].int32_value = this.total_page;
		this.m_field_list[3].object_value = this.rank_info;
		// Both object slots are re-pointed at the current members, since a caller may have
		// replaced rank_info or my_rank since reset.
		this.m_field_list[4].object_value = this.my_rank;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		System.Collections.IList _value_list = null;
		_filed = this.m_field_list[0];
		this.index = _filed.int32_value;
		_filed = this.m_field_list[1];
		this.cur_page = _filed.int32_value;
		_filed = this.m_field_list[2];
		this.total_page = _filed.int32_value;
		_filed = this.m_field_list[3];
		// rank_info receives the elements by reference and the slot is nulled, so the next reset
		// re-attaches rank_info rather than clearing this list.
		_value_list = _filed.object_value as System.Collections.IList;
		_filed.object_value = null;
		if (_value_list != null)
		{
			for (int __i = 0; __i < _value_list.Count; ++__i)
			{
				this.rank_info.Add(_value_list[__i] as ProtoWBossRankInfo);
			}

			_value_list.Clear();
		}

		_filed = this.m_field_list[4];
		// The old my_rank is disposed back to the pool before being replaced by the instance the
		// read left in slot 4.
		if (this.my_rank != null)
		{
			this.my_rank.Dispose();
		}
		// Nulling the slot afterwards leaves my_rank as the only holder of that instance. If the
		// slot held something other than a ProtoWBossRankInfo, my_rank becomes null and the next
		// reset creates a fresh one.
		this.my_rank = _filed.object_value as ProtoWBossRankInfo;
		_filed.object_value = null;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, index, in slot 0.
/// </summary>
public class Proto10102076 : ProtoMessage, IDisposable, IObjectInPool
{
	public int index;

	public Proto10102076()
	{
		// A single slot; reset, Serialize and Deserialize all use index 0 only.
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10102076>("Proto10102076", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The slot is refreshed from index just before the write because serialize_stream reads
		// slots, not public members.
		this.m_field_list[0].int32_value = this.index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// A read that does not set slot 0 leaves index at the 0 written by reset.
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.index = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, index, in slot 0, handled the same way as the class above.
/// </summary>
public class Proto50102076 : ProtoMessage, IDisposable, IObjectInPool
{
	public int index;

	public Proto50102076()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.index = 0;
	}

	public void Dispose()
	{
		// The class name string passed here matches the type argument, as in every Dispose in this
		// file.
		ProtoFactory.Instance().recycle_instance<Proto50102076>("Proto50102076", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].int32_value = this.index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs before the read so a recycled instance starts from index 0.
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.index = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, index, in slot 0.
/// </summary>
public class Proto10102077 : ProtoMessage, IDisposable, IObjectInPool
{
	public int index;

	public Proto10102077()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10102077>("Proto10102077", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Copy-then-write: the member is placed in its slot before serialize_stream runs.
		this.m_field_list[0].int32_value = this.index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.index = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, index, in slot 0.
/// </summary>
public class Proto50102077 : ProtoMessage, IDisposable, IObjectInPool
{
	public int index;

	public Proto50102077()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.index = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50102077>("Proto50102077", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].int32_value = this.index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Reset, read, then copy slot 0 back into index; the same order holds for every
		// Deserialize here.
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.index = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One string field, url, in slot 0.
/// </summary>
public class Proto50102079 : ProtoMessage, IDisposable, IObjectInPool
{
	public string url = "";

	public Proto50102079()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		// This slot pairs a different type code with string_value instead of int32_value.
		_filed.field_type = 7ul;
		// url and its slot both start as an empty string rather than null, so after a reset
		// Serialize always copies a non-null string unless a caller assigns null.
		_filed.string_value = "";
		this.url = "";
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50102079>("Proto50102079", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].string_value = this.url;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		// url takes whatever string the read left in the slot, or the empty string from reset if
		// the read did not set it.
		this.url = _filed.string_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, select_grade, in slot 0.
/// </summary>
public class Proto11400423 : ProtoMessage, IDisposable, IObjectInPool
{
	public int select_grade;

	public Proto11400423()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.select_grade = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400423>("Proto11400423", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// select_grade is copied into slot 0 right before the write.
		this.m_field_list[0].int32_value = this.select_grade;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.select_grade = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, activity_id, in slot 0.
/// </summary>
public class Proto10100223 : ProtoMessage, IDisposable, IObjectInPool
{
	public int activity_id;

	public Proto10100223()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.activity_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10100223>("Proto10100223", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].int32_value = this.activity_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		// activity_id is 0 when the read does not set slot 0.
		this.activity_id = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, type, in slot 0.
/// </summary>
public class Proto10100224 : ProtoMessage, IDisposable, IObjectInPool
{
	public int type;

	public Proto10100224()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10100224>("Proto10100224", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The member is copied into its slot right before serialize_stream runs.
		this.m_field_list[0].int32_value = this.type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.type = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// An int in slot 0, a list of plain ints in slot 1 and another int in slot 2.
/// </summary>
public class Proto50100223 : ProtoMessage, IDisposable, IObjectInPool
{
	public int is_buy;
	public List<int> reward_list = new List<int>();
	public int server_time;

	public Proto50100223()
	{
		this.m_field_size = 3ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.is_buy = 0;
		_filed = this.m_field_list[1];
		// reward_list holds ints, not pooled messages, so reset only clears it and has nothing to
		// dispose; the slot gets its own type code and no type name.
		_filed.field_type = 101ul;
		this.reward_list.Clear();

		// As with the message lists, the first reset attaches reward_list and later resets clear
		// the list already in the slot.
		if (_filed.object_value == null)
		{
			_filed.object_value = this.reward_list;
		}
		else
		{
			(_filed.object_value as System.Collections.IList).Clear();
		}

		_filed = this.m_field_list[2];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.server_time = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100223>("Proto50100223", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].int32_value = this.is_buy;
		// Slot 1 is re-pointed at reward_list in case a caller assigned a new list object.
		this.m_field_list[1].object_value = this.reward_list;
		this.m_field_list[2].int32_value = this.server_time;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.is_buy = _filed.int32_value;
		_filed = this.m_field_list[1];
		// reward_list is replaced by the list object the read left in slot 1 rather than copied
		// into; the as cast yields null if that object is not a List<int>.
		this.reward_list = _filed.object_value as List<int>;
		// With the slot nulled, the next reset attaches this new list object to slot 1.
		_filed.object_value = null;
		_filed = this.m_field_list[2];
		this.server_time = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, retsult, in slot 0.
/// </summary>
public class Proto50100224 : ProtoMessage, IDisposable, IObjectInPool
{
	public int retsult;

	public Proto50100224()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		// retsult and slot 0 both return to 0 on every reset.
		this.retsult = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100224>("Proto50100224", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].int32_value = this.retsult;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.retsult = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, result, in slot 0.
/// </summary>
public class Proto50100225 : ProtoMessage, IDisposable, IObjectInPool
{
	public int result;

	public Proto50100225()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.result = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100225>("Proto50100225", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].int32_value = this.result;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		// result is read back from slot 0 after the stream read.
		this.result = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, type, in slot 0.
/// </summary>
public class Proto10102080 : ProtoMessage, IDisposable, IObjectInPool
{
	public int type;

	public Proto10102080()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10102080>("Proto10102080", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].int32_value = this.type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs before the read so a recycled instance starts from type 0.
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.type = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// Seven slots mixing ints with three lists of pooled messages.
/// </summary>
public class Proto50102080 : ProtoMessage, IDisposable, IObjectInPool
{
	public int type;
	public List<ProtoSlotInfo> recharge_slot = new List<ProtoSlotInfo>();
	public List<ProtoSlotInfo> precent_slot = new List<ProtoSlotInfo>();
	public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>();
	public int free_times;
	public int refresh_tick;
	public int need_cost;

	public Proto50102080()
	{
		// Slot layout: 0 type, 1 recharge_slot, 2 precent_slot, 3 server_record, 4 free_times, 5
		// refresh_tick, 6 need_cost.
		this.m_field_size = 7ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.type = 0;
		_filed = this.m_field_list[1];
		_filed.field_type = 108ul;
		_filed.field_type_name = "ProtoSlotInfo";
		// Pooled ProtoSlotInfo elements are disposed before the list is emptied.
		if (this.recharge_slot != null && this.recharge_slot.Count > 0)
		{
			for (int __i = 0; __i < this.recharge_slot.Count; ++__i)
			{
				this.recharge_slot[__i].Dispose();
			}

			this.recharge_slot.Clear();
		}

		if (_filed.object_value == null)
		{
			_filed.object_value = this.recharge_slot;
		}
		else
		{
			(_filed.object_value as System.Collections.IList).Clear();
		}

		_filed = this.m_field_list[2];
		_filed.field_type = 108ul;
		_filed.field_type_name = "ProtoSlotInfo";
		// precent_slot shares the element type of recharge_slot but has its own slot and list, so
		// each is disposed and attached separately.
		if (this.precent_slot != null && this.precent_slot.Count > 0)
		{
			for (int __i = 0; __i < this.precent_slot.Count; ++__i)
			{
				this.precent_slot[__i].Dispose();
			}

			this.precent_slot.Clear();
		}

		if (_filed.object_value == null)
		{
			_filed.object_value = this.precent_slot;
		}
		else
		{
			(_filed.object_value as System.Collections.IList).Clear();
		}

		_filed = this.m_field_list[3];
		_filed.field_type = 108ul;
		_filed.field_type_name = "ProtoServerRecord";
		// server_record follows the same dispose, clear and attach steps with ProtoServerRecord
		// elements.
		if (this.server_record != null && this.server_record.Count > 0)
		{
			for (int __i = 0; __i < this.server_record.Count; ++__i)
			{
				this.server_record[__i].Dispose();
			}

			this.server_record.Clear();
		}

		if (_filed.object_value == null)
		{
			_filed.object_value = this.server_record;
		}
		else
		{
			(_filed.object_value as System.Collections.IList).Clear();
		}

		// The three int fields after the lists are reset to 0 like the first one.
		_filed = this.m_field_list[4];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.free_times = 0;
		_filed = this.m_field_list[5];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.refresh_tick = 0;
		_filed = this.m_field_list[6];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.need_cost = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50102080>("Proto50102080", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		this.m_field_list[0].int32_value = this.type;
		// All three list slots are re-pointed at the current members before the write.
		this.m_field_list[1].object_value = this.recharge_slot;
		this.m_field_list[2].object_value = this.precent_slot;
		this.m_field_list[3].object_value = this.server_record;
		this.m_field_list[4].int32_value = this.free_times;
		this.m_field_list[5].int32_value = this.refresh_tick;
		this.m_field_list[6].int32_value = this.need_cost;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		System.Collections.IList _value_list = null;
		_filed = this.m_field_list[0];
		this.type = _filed.int32_value;
		_filed = this.m_field_list[1];
		// Each list slot is handled on its own: take the list the read produced, null the slot,
		// copy the elements over and clear the taken list. A slot left null by the read adds
		// nothing.
		_value_list = _filed.object_value as System.Collections.IList;
		_filed.object_value = null;
		if (_value_list != null)
		{
			for (int __i = 0; __i < _value_list.Count; ++__i)
			{
				// The as cast adds null for any element that is not a ProtoSlotInfo.
				this.recharge_slot.Add(_value_list[__i] as ProtoSlotInfo);
			}

			_value_list.Clear();
		}

		_filed = this.m_field_list[2];
		_value_list = _filed.object_value as System.Collections.IList;
		_filed.object_value = null;
		if (_value_list != null)
		{
			for (int __i = 0; __i < _value_list.Count; ++__i)
			{
				this.precent_slot.Add(_value_list[__i] as ProtoSlotInfo);
			}

			_value_list.Clear();
		}

		_filed = this.m_field_list[3];
		_value_list = _filed.object_value as System.Collections.IList;
		_filed.object_value = null;
		if (_value_list != null)
		{
			for (int __i = 0; __i < _value_list.Count; ++__i)
			{
				// server_record now holds the only references to these elements; the next reset
				// disposes them.
				this.server_record.Add(_value_list[__i] as ProtoServerRecord);
			}

			_value_list.Clear();
		}

		// The int fields are read after the lists; their order relative to the lists does not
		// affect the result.
		_filed = this.m_field_list[4];
		this.free_times = _filed.int32_value;
		_filed = this.m_field_list[5];
		this.refresh_tick = _filed.int32_value;
		_filed = this.m_field_list[6];
		this.need_cost = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// A single list of pooled ProtoRebateRecord messages in slot 0.
/// </summary>
public class Proto50102081 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoRebateRecord> rebate_record = new List<ProtoRebateRecord>();

	public Proto50102081()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 108ul;
		_filed.field_type_name = "ProtoRebateRecord";
		// Disposing each element returns it to the factory before the list is cleared; an empty
		// list skips the loop.
		if (this.rebate_record != null && this.rebate_record.Count > 0)
		{
			for (int __i = 0; __i < this.rebate_record.Count; ++__i)
			{
				this.rebate_record[__i].Dispose();
			}

			this.rebate_record.Clear();
		}

		if (_filed.object_value == null)
		{
			_filed.object_value = this.rebate_record;
		}
		else
		{
			(_filed.object_value as System.Collections.IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50102081>("Proto50102081", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// serialize_stream reads the list through slot 0, so the slot is pointed at rebate_record
		// first.
		this.m_field_list[0].object_value = this.rebate_record;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		System.Collections.IList _value_list = null;
		_filed = this.m_field_list[0];
		// The read's list is detached from slot 0 so the next reset re-attaches rebate_record.
		_value_list = _filed.object_value as System.Collections.IList;
		_filed.object_value = null;
		if (_value_list != null)
		{
			for (int __i = 0; __i < _value_list.Count; ++__i)
			{
				this.rebate_record.Add(_value_list[__i] as ProtoRebateRecord);
			}

			// Emptying the detached list leaves rebate_record as the sole owner of the elements.
			_value_list.Clear();
		}
	}
}
}

namespace Proto
{
/// <summary>
/// One int field, type, in slot 0.
/// </summary>
public class Proto10102082 : ProtoMessage, IDisposable, IObjectInPool
{
	public int type;

	public Proto10102082()
	{
		this.m_field_size = 1ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10102082>("Proto10102082", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// type is copied into slot 0 just before the write.
		this.m_field_list[0].int32_value = this.type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.type = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// Three int fields: type, recharge_slot_id and precent_slot_id in slots 0 to 2.
/// </summary>
public class Proto50102082 : ProtoMessage, IDisposable, IObjectInPool
{
	public int type;
	public int recharge_slot_id;
	public int precent_slot_id;

	public Proto50102082()
	{
		this.m_field_size = 3ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.type = 0;
		_filed = this.m_field_list[1];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.recharge_slot_id = 0;
		_filed = this.m_field_list[2];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.precent_slot_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50102082>("Proto50102082", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot positions here match reset and Deserialize; changing one without the others would
		// move values between fields after a round trip.
		this.m_field_list[0].int32_value = this.type;
		this.m_field_list[1].int32_value = this.recharge_slot_id;
		this.m_field_list[2].int32_value = this.precent_slot_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Every slot returns to 0 first, so unset fields read back as 0.
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.type = _filed.int32_value;
		_filed = this.m_field_list[1];
		this.recharge_slot_id = _filed.int32_value;
		_filed = this.m_field_list[2];
		this.precent_slot_id = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// Two int fields, agent_code in slot 0 and market in slot 1.
/// </summary>
public class Proto50102083 : ProtoMessage, IDisposable, IObjectInPool
{
	public int agent_code;
	public int market;

	public Proto50102083()
	{
		this.m_field_size = 2ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.agent_code = 0;
		_filed = this.m_field_list[1];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.market = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50102083>("Proto50102083", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Both members are copied into their slots before the stream is written.
		this.m_field_list[0].int32_value = this.agent_code;
		this.m_field_list[1].int32_value = this.market;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		// Fields are read back in slot order after the stream read.
		this.agent_code = _filed.int32_value;
		_filed = this.m_field_list[1];
		this.market = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// Two int fields, scene_id in slot 0 and space_id in slot 1.
/// </summary>
public class Proto10401108 : ProtoMessage, IDisposable, IObjectInPool
{
	public int scene_id;
	public int space_id;

	public Proto10401108()
	{
		this.m_field_size = 2ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.scene_id = 0;
		_filed = this.m_field_list[1];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.space_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10401108>("Proto10401108", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot 0 carries scene_id and slot 1 space_id, the same layout used by reset.
		this.m_field_list[0].int32_value = this.scene_id;
		this.m_field_list[1].int32_value = this.space_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset then read: a slot the stream does not set leaves its member at 0.
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.scene_id = _filed.int32_value;
		_filed = this.m_field_list[1];
		this.space_id = _filed.int32_value;
	}
}
}

namespace Proto
{
/// <summary>
/// Same two-slot layout as the class above, scene_id at 0 and space_id at 1.
/// </summary>
public class Proto50401108 : ProtoMessage, IDisposable, IObjectInPool
{
	public int scene_id;
	public int space_id;

	public Proto50401108()
	{
		this.m_field_size = 2ul;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField _filed = this.m_field_list[0];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.scene_id = 0;
		_filed = this.m_field_list[1];
		_filed.field_type = 1ul;
		_filed.int32_value = 0;
		this.space_id = 0;
	}

	public void Dispose()
	{
		// Passes this instance and its class name to the factory's recycle call.
		ProtoFactory.Instance().recycle_instance<Proto50401108>("Proto50401108", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The members are written into the slots before serialize_stream, which reads only the
		// slots.
		this.m_field_list[0].int32_value = this.scene_id;
		this.m_field_list[1].int32_value = this.space_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first means a recycled instance cannot keep scene_id or space_id from its
		// previous use.
		this.reset();
		this.unserialize_stream(stream);
		ProtoField _filed = null;
		_filed = this.m_field_list[0];
		this.scene_id = _filed.int32_value;
		_filed = this.m_field_list[1];
		this.space_id = _filed.int32_value;
	}
}
}
