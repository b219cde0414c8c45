/*
 * Carries the single int32 status through slot 0 of m_field_list, copied in before
 * serialize_stream and read back after unserialize_stream.
 */
using System;

namespace Proto {
public class Proto10101010 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 status @n
public int status;
public Proto10101010()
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
status = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto10101010>("Proto10101010", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = status;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
// Zeroes the slot and the field first, so a status from an earlier decode cannot carry over into
// this one.
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
status = filed.int32_value;
}
}
}
