/*
 * Carries ten int32 values and a repeated int32 list, draw_win, through eleven slots of
 * m_field_list, with the list in slot 7. Scalars are copied into the slots before serialize_stream
 * and out of them after unserialize_stream. The list slot holds a list object instead. reset
 * clears that list or binds draw_win to it, Serialize points the slot at draw_win, and Deserialize
 * takes whatever List<int> the slot holds as the new draw_win and empties the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
public class Proto50400821 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 part @n
public int part;
// optional int32 stage @n
public int stage;
// optional int32 score @n
public int score;
// optional int32 attend_times @n
public int attend_times;
// optional int32 get_expolit @n
public int get_expolit;
// optional int32 draw_flag @n
public int draw_flag;
// optional int32 win_times @n
public int win_times;
// repeated int32 draw_win @n
public List<int> draw_win = new List<int>();
// optional int32 state @n
public int state;
// optional int32 left_time @n
public int left_time;
// optional int32 left_day @n
public int left_day;
public Proto50400821()
{
m_field_size = 11;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 1;
field0.int32_value = 0;
part = 0;
var field1 = m_field_list[1];
field1.field_type = 1;
field1.int32_value = 0;
stage = 0;
var field2 = m_field_list[2];
field2.field_type = 1;
field2.int32_value = 0;
score = 0;
var field3 = m_field_list[3];
field3.field_type = 1;
field3.int32_value = 0;
attend_times = 0;
var field4 = m_field_list[4];
field4.field_type = 1;
field4.int32_value = 0;
get_expolit = 0;
var field5 = m_field_list[5];
field5.field_type = 1;
field5.int32_value = 0;
draw_flag = 0;
var field6 = m_field_list[6];
field6.field_type = 1;
field6.int32_value = 0;
win_times = 0;
var field7 = m_field_list[7];
field7.field_type = 101;
// Clears the member list in place; the same list object is kept, so reset allocates nothing.
draw_win.Clear();
// A null slot, as after a Deserialize, is rebound to draw_win; otherwise whatever list the slot
// still holds is emptied.
if (field7.object_value == null)
{
field7.object_value = draw_win;
}
else
{
(field7.object_value as IList).Clear();
}
var field8 = m_field_list[8];
field8.field_type = 1;
field8.int32_value = 0;
state = 0;
var field9 = m_field_list[9];
field9.field_type = 1;
field9.int32_value = 0;
left_time = 0;
var field10 = m_field_list[10];
field10.field_type = 1;
field10.int32_value = 0;
left_day = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50400821>("Proto50400821", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = part;
m_field_list[1].int32_value = stage;
m_field_list[2].int32_value = score;
m_field_list[3].int32_value = attend_times;
m_field_list[4].int32_value = get_expolit;
m_field_list[5].int32_value = draw_flag;
m_field_list[6].int32_value = win_times;
m_field_list[7].object_value = draw_win;
m_field_list[8].int32_value = state;
m_field_list[9].int32_value = left_time;
m_field_list[10].int32_value = left_day;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
part = filed.int32_value;
filed = m_field_list[1];
stage = filed.int32_value;
filed = m_field_list[2];
score = filed.int32_value;
filed = m_field_list[3];
attend_times = filed.int32_value;
filed = m_field_list[4];
get_expolit = filed.int32_value;
filed = m_field_list[5];
draw_flag = filed.int32_value;
filed = m_field_list[6];
win_times = filed.int32_value;
filed = m_field_list[7];
// Adopts the slot's list as draw_win rather than copying its items, so the list bound in reset may
// be replaced here.
draw_win = filed.object_value as List<int>;
// Clears the slot so it no longer shares the list now owned by draw_win; the next reset binds it
// again.
filed.object_value = null;
filed = m_field_list[8];
state = filed.int32_value;
filed = m_field_list[9];
left_time = filed.int32_value;
filed = m_field_list[10];
left_day = filed.int32_value;
}
}
}
