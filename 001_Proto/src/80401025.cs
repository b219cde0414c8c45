/*
 * Carries scene_id, max_num, the 64-bit max_num_role and the string max_num_name between these
 * public fields and the four slots of m_field_list. Serialize copies the fields into slots 0 to 3
 * and then calls serialize_stream. Deserialize resets, lets unserialize_stream fill the slots,
 * then copies them back in the same order.
 */
using System;

namespace Proto {
public class Proto80401025 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 scene_id @n
public int scene_id;
// optional int32 max_num @n
public int max_num;
// optional int64 max_num_role @n
public long max_num_role;
// optional string max_num_name @n
public string max_num_name = "";
public Proto80401025()
{
// One slot per field. reset, Serialize and Deserialize all index slots 0 through 3, so this count
// has to change along with them.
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
max_num = 0;
var field2 = m_field_list[2];
field2.field_type = 2;
field2.int64_value = 0;
max_num_role = 0;
var field3 = m_field_list[3];
field3.field_type = 7;
field3.string_value = "";
max_num_name = "";
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80401025>("Proto80401025", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = scene_id;
m_field_list[1].int32_value = max_num;
m_field_list[2].int64_value = max_num_role;
m_field_list[3].string_value = max_num_name;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
scene_id = filed.int32_value;
filed = m_field_list[1];
max_num = filed.int32_value;
filed = m_field_list[2];
max_num_role = filed.int64_value;
filed = m_field_list[3];
max_num_name = filed.string_value;
}
}
}
