/*
 * Carries one int32, scene_id, through slot 0 of m_field_list, the same slot in reset, Serialize
 * and Deserialize.
 */
using System;

namespace Proto {
public class Proto10401023 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 scene_id @n
public int scene_id;
public Proto10401023()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 1;
field0.int32_value = 0;
scene_id = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto10401023>("Proto10401023", this);
}
public override void Serialize(ProtoWriterStream stream)
{
// The field is copied into the slot first, and serialize_stream comes after, so it sees the
// current scene_id.
m_field_list[0].int32_value = scene_id;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
scene_id = filed.int32_value;
}
}
}
