/*
 * Carries status as an int32 in slot 0 and worship_num as an int64 in slot 1 of m_field_list. It
 * copies them into the slots before serialize_stream and out of them after unserialize_stream.
 */
using System;

namespace Proto {
public class Proto50100705 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 status @n
public int status;
// optional int64 worship_num @n
public long worship_num;
public Proto50100705()
{
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 1;
field0.int32_value = 0;
status = 0;
var field1 = m_field_list[1];
// Slot 1 has its own type code and uses int64_value, since worship_num is a long.
field1.field_type = 2;
field1.int64_value = 0;
worship_num = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50100705>("Proto50100705", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = status;
m_field_list[1].int64_value = worship_num;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
status = filed.int32_value;
filed = m_field_list[1];
worship_num = filed.int64_value;
}
}
}
