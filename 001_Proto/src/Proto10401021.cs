/*
 * Carries five int32 values, boss_scene_id, pos_x, pos_y, scene_id and use_fly, through slots 0 to
 * 4 of m_field_list. reset gives every slot the same type code and a zero. Serialize copies the
 * fields into the slots before serialize_stream, and Deserialize resets, decodes, then copies the
 * slots back. A field's slot index therefore has to agree across all three methods.
 */
using System;

namespace Proto {
public class Proto10401021 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 boss_scene_id @n
public int boss_scene_id;
// optional int32 pos_x @n
public int pos_x;
// optional int32 pos_y @n
public int pos_y;
// optional int32 scene_id @n
public int scene_id;
// optional int32 use_fly @n
public int use_fly;
public Proto10401021()
{
m_field_size = 5;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 1;
field0.int32_value = 0;
boss_scene_id = 0;
var field1 = m_field_list[1];
field1.field_type = 1;
field1.int32_value = 0;
pos_x = 0;
var field2 = m_field_list[2];
field2.field_type = 1;
field2.int32_value = 0;
pos_y = 0;
var field3 = m_field_list[3];
field3.field_type = 1;
field3.int32_value = 0;
scene_id = 0;
var field4 = m_field_list[4];
field4.field_type = 1;
field4.int32_value = 0;
use_fly = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto10401021>("Proto10401021", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = boss_scene_id;
m_field_list[1].int32_value = pos_x;
m_field_list[2].int32_value = pos_y;
m_field_list[3].int32_value = scene_id;
m_field_list[4].int32_value = use_fly;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
// Runs before decoding, so no value from an earlier use of this instance is left in the slots.
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
boss_scene_id = filed.int32_value;
filed = m_field_list[1];
pos_x = filed.int32_value;
filed = m_field_list[2];
pos_y = filed.int32_value;
filed = m_field_list[3];
scene_id = filed.int32_value;
filed = m_field_list[4];
use_fly = filed.int32_value;
}
}
}
