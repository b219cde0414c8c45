/*
 * Moves seven values in slot order: space_id, two strings, a list of summoner names, and three
 * ints. reset empties the strings, clears summon_name and links its slot. Serialize copies every
 * member into its slot before serialize_stream. Deserialize resets, reads, then copies the slots
 * back. summon_name takes over the list instance the stream produced, and the slot is nulled
 * afterwards. Dispose recycles the instance through ProtoFactory.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// 重铸娃娃。召唤boss返回 (name: S_SUMMON_BOSS_RET id: 50401903 file: puppet.proto)
public class Proto50401903 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 召唤boss的编号id
	public int space_id;
	/// 区服名
	public string server_name = "";
	/// 宗会
	public string league_name = "";
	/// 召唤者
	public List<string> summon_name = new List<string>();
	/// 刷新时间
	public int refresh_tick;
	/// 普通状态 0-未召唤 1-可召唤 2-已被召唤
	public int normal_state;
	/// 元宝最终状态 0-不能召唤 1-可召唤
	public int gold_state;

public Proto50401903()
	{
		m_field_size = 7;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 1;
		f.int32_value = (int)(0);
		space_id = (int)(0);
		f = m_field_list[1];
		f.field_type = 7;
		// Strings reset to an empty string rather than null, in both the slot and the member.
		f.string_value = "";
		server_name = "";
		f = m_field_list[2];
		f.field_type = 7;
		f.string_value = "";
		league_name = "";
		f = m_field_list[3];
		f.field_type = 107;
		// The names are plain strings, so the list is only cleared, with nothing to dispose. The
		// slot is linked to summon_name only while it is null.
		summon_name.Clear();
		if (f.object_value == null) 
	  	{
	  		f.object_value = summon_name;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
		f = m_field_list[4];
		f.field_type = 1;
		f.int32_value = (int)(0);
		refresh_tick = (int)(0);
		f = m_field_list[5];
		f.field_type = 1;
		f.int32_value = (int)(0);
		normal_state = (int)(0);
		f = m_field_list[6];
		f.field_type = 1;
		f.int32_value = (int)(0);
		gold_state = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto50401903>("Proto50401903", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(space_id);
		m_field_list[1].string_value = server_name;
		m_field_list[2].string_value = league_name;
		m_field_list[3].object_value = summon_name;
		m_field_list[4].int32_value = (int)(refresh_tick);
		m_field_list[5].int32_value = (int)(normal_state);
		m_field_list[6].int32_value = (int)(gold_state);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		space_id = (int)(field.int32_value);
		field = m_field_list[1];
		// The strings are taken straight from the slots, so each member holds whatever string
		// unserialize_stream left there.
		server_name = field.string_value;
		field = m_field_list[2];
		league_name = field.string_value;
		field = m_field_list[3];
		// summon_name becomes the stream's own list instance rather than a copy. Nulling the slot
		// lets the next reset attach that new instance to it.
		summon_name = (field.object_value as List<string>);
		field.object_value = null;
		field = m_field_list[4];
		refresh_tick = (int)(field.int32_value);
		field = m_field_list[5];
		normal_state = (int)(field.int32_value);
		field = m_field_list[6];
		gold_state = (int)(field.int32_value);
	}
}

}
