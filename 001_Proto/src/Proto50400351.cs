/*
 * Carries four int32 values and two nested ProtoLeagueRankInfo objects through six slots of
 * m_field_list. The nested objects come from ProtoFactory.create_instance. reset reuses them by
 * resetting them in place, recreates any that are null, and puts them in slots 1 and 2.
 * Deserialize disposes the held objects, takes ownership of the ones left in those slots, and then
 * clears the slots.
 */
using System;

namespace Proto {
public class Proto50400351 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 left_time @n
public int left_time;
// optional ProtoLeagueRankInfo first_league @n
public ProtoLeagueRankInfo first_league = ProtoFactory.Instance().create_instance("ProtoLeagueRankInfo") as ProtoLeagueRankInfo;
// optional ProtoLeagueRankInfo second_league @n
public ProtoLeagueRankInfo second_league = ProtoFactory.Instance().create_instance("ProtoLeagueRankInfo") as ProtoLeagueRankInfo;
// optional int32 self_rank @n
public int self_rank;
// optional int32 self_score @n
public int self_score;
// optional int32 count_down @n
public int count_down;
public Proto50400351()
{
m_field_size = 6;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 1;
field0.int32_value = 0;
left_time = 0;
var field1 = m_field_list[1];
field1.field_type = 8;
field1.field_type_name = "ProtoLeagueRankInfo";
// Resets the existing object rather than making a new one; only a null field leads to a fresh
// create_instance call.
if(first_league != null)
{
first_league.reset();
}
else
{
first_league = ProtoFactory.Instance().create_instance("ProtoLeagueRankInfo") as ProtoLeagueRankInfo;
}
// Binds the slot to the same object the field holds, so both refer to one instance.
field1.object_value = first_league;
var field2 = m_field_list[2];
field2.field_type = 8;
field2.field_type_name = "ProtoLeagueRankInfo";
if(second_league != null)
{
second_league.reset();
}
else
{
second_league = ProtoFactory.Instance().create_instance("ProtoLeagueRankInfo") as ProtoLeagueRankInfo;
}
field2.object_value = second_league;
var field3 = m_field_list[3];
field3.field_type = 1;
field3.int32_value = 0;
self_rank = 0;
var field4 = m_field_list[4];
field4.field_type = 1;
field4.int32_value = 0;
self_score = 0;
var field5 = m_field_list[5];
field5.field_type = 1;
field5.int32_value = 0;
count_down = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50400351>("Proto50400351", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = left_time;
m_field_list[1].object_value = first_league;
m_field_list[2].object_value = second_league;
m_field_list[3].int32_value = self_rank;
m_field_list[4].int32_value = self_score;
m_field_list[5].int32_value = count_down;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
left_time = filed.int32_value;
filed = m_field_list[1];
if(first_league != null)
{
// Disposes the object held before decoding, because first_league is about to take the one read
// back from the slot.
first_league.Dispose();
}
first_league = filed.object_value as ProtoLeagueRankInfo;
// Nulls the slot so it no longer refers to the object now owned by first_league; reset rebinds it
// later.
filed.object_value = null;
filed = m_field_list[2];
if(second_league != null)
{
second_league.Dispose();
}
second_league = filed.object_value as ProtoLeagueRankInfo;
filed.object_value = null;
filed = m_field_list[3];
self_rank = filed.int32_value;
filed = m_field_list[4];
self_score = filed.int32_value;
filed = m_field_list[5];
count_down = filed.int32_value;
}
}
}
