/*
 * Carries four int32 values, a repeated ProtoItemId list called item in slot 4, and is_boss in
 * slot 5 of m_field_list. reset zeroes the scalars, disposes and clears the items, and binds or
 * empties the slot's list. Serialize points slot 4 at item. Deserialize moves the decoded items
 * from the slot's list into item, then empties and detaches that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
public class Proto80401031 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 cur_wave @n
public int cur_wave;
// optional int32 total_wave @n
public int total_wave;
// optional int32 left_time @n
public int left_time;
// optional int32 next_attack_time @n
public int next_attack_time;
// repeated ProtoItemId item @n
public List<ProtoItemId> item = new List<ProtoItemId>();
// optional int32 is_boss @n
public int is_boss;
public Proto80401031()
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
cur_wave = 0;
var field1 = m_field_list[1];
field1.field_type = 1;
field1.int32_value = 0;
total_wave = 0;
var field2 = m_field_list[2];
field2.field_type = 1;
field2.int32_value = 0;
left_time = 0;
var field3 = m_field_list[3];
field3.field_type = 1;
field3.int32_value = 0;
next_attack_time = 0;
var field4 = m_field_list[4];
field4.field_type = 108;
field4.field_type_name = "ProtoItemId";
// Skips disposal for a null or empty list; otherwise every item is disposed before Clear drops it.
if (item != null && item.Count > 0)
{
for (int i=0; i<item.Count; ++i)
{
item[i].Dispose();
}
item.Clear();
}
if (field4.object_value == null)
{
field4.object_value = item;
}
else
{
(field4.object_value as IList).Clear();
}
var field5 = m_field_list[5];
field5.field_type = 1;
field5.int32_value = 0;
is_boss = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80401031>("Proto80401031", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = cur_wave;
m_field_list[1].int32_value = total_wave;
m_field_list[2].int32_value = left_time;
m_field_list[3].int32_value = next_attack_time;
m_field_list[4].object_value = item;
m_field_list[5].int32_value = is_boss;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
IList temp_list = null;
filed = m_field_list[0];
cur_wave = filed.int32_value;
filed = m_field_list[1];
total_wave = filed.int32_value;
filed = m_field_list[2];
left_time = filed.int32_value;
filed = m_field_list[3];
next_attack_time = filed.int32_value;
filed = m_field_list[4];
// Takes the list unserialize_stream left in slot 4 and nulls the slot, so the next reset rebinds
// it to item.
temp_list = filed.object_value as IList;
filed.object_value = null;
if (temp_list != null)
{
for (int i=0; i<temp_list.Count; ++i)
{
// The as cast yields null for any element that is not a ProtoItemId, and that null is still added.
item.Add(temp_list[i] as ProtoItemId);
}
temp_list.Clear();
}
filed = m_field_list[5];
is_boss = filed.int32_value;
}
}
}
