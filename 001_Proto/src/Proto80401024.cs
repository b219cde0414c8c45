/*
 * Carries four int32 values, scene_id, total_blood, cur_blood and monster_id, through slots 0 to 3
 * of m_field_list, all with the same type code. Serialize and Deserialize map each field to the
 * same index, so reordering one method without the others would pair values with the wrong slots.
 */
using System;

namespace Proto {
public class Proto80401024 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 scene_id @n
public int scene_id;
// optional int32 total_blood @n
public int total_blood;
// optional int32 cur_blood @n
public int cur_blood;
// optional int32 monster_id @n
public int monster_id;
public Proto80401024()
{
m_field_size = 4;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 1;
field0.int32_value = 0;
scene_id = 0;
var field1 = m_field_list[1];
field1.field_type = 1;
field1.int32_value = 0;
total_blood = 0;
var field2 = m_field_list[2];
field2.field_type = 1;
field2.int32_value = 0;
cur_blood = 0;
var field3 = m_field_list[3];
field3.field_type = 1;
field3.int32_value = 0;
monster_id = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80401024>("Proto80401024", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = scene_id;
m_field_list[1].int32_value = total_blood;
m_field_list[2].int32_value = cur_blood;
m_field_list[3].int32_value = monster_id;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
// Runs after reset, so the slots start at zero before they are filled.
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
scene_id = filed.int32_value;
filed = m_field_list[1];
total_blood = filed.int32_value;
filed = m_field_list[2];
cur_blood = filed.int32_value;
filed = m_field_list[3];
monster_id = filed.int32_value;
}
}
}
