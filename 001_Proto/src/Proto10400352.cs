/*
 * Carries one int32, space_id, through slot 0 of m_field_list: Serialize copies it in before
 * serialize_stream, and Deserialize copies it out after unserialize_stream.
 */
using System;

namespace Proto {
public class Proto10400352 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 space_id @n
public int space_id;
public Proto10400352()
{
// Set before init_fields and reset, which then work on one slot.
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 1;
field0.int32_value = 0;
space_id = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto10400352>("Proto10400352", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = space_id;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
space_id = filed.int32_value;
}
}
}
