/*
 * Carries a string, role_name, in slot 0 and three int32 values, scene_id, total_money and
 * total_player, in slots 1 to 3 of m_field_list. They are copied in before serialize_stream and
 * out after unserialize_stream.
 */
using System;

namespace Proto {
public class Proto80401022 : ProtoMessage,IDisposable,IObjectInPool
{
// optional string role_name @n
public string role_name = "";
// optional int32 scene_id @n
public int scene_id;
// optional int32 total_money @n
public int total_money;
// optional int32 total_player @n
public int total_player;
public Proto80401022()
{
m_field_size = 4;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 7;
// After every reset, the string slot and field start as empty strings, not null.
field0.string_value = "";
role_name = "";
var field1 = m_field_list[1];
field1.field_type = 1;
field1.int32_value = 0;
scene_id = 0;
var field2 = m_field_list[2];
field2.field_type = 1;
field2.int32_value = 0;
total_money = 0;
var field3 = m_field_list[3];
field3.field_type = 1;
field3.int32_value = 0;
total_player = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80401022>("Proto80401022", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].string_value = role_name;
m_field_list[1].int32_value = scene_id;
m_field_list[2].int32_value = total_money;
m_field_list[3].int32_value = total_player;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
// reset runs first, so slots the stream does not set read back as empty or zero.
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
role_name = filed.string_value;
filed = m_field_list[1];
scene_id = filed.int32_value;
filed = m_field_list[2];
total_money = filed.int32_value;
filed = m_field_list[3];
total_player = filed.int32_value;
}
}
}
