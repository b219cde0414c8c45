/*
 * Carries one int32, my_num, through slot 0 of m_field_list: Serialize copies it in, and
 * Deserialize reads it out after unserialize_stream.
 */
using System;

namespace Proto {
public class Proto50401024 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 my_num @n
public int my_num;
public Proto50401024()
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
my_num = 0;
}
public void Dispose()
{
// Nothing is freed here; the instance goes to ProtoFactory.recycle_instance under the name
// Proto80401024's sibling key Proto50401024.
ProtoFactory.Instance().recycle_instance<Proto50401024>("Proto50401024", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = my_num;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
my_num = filed.int32_value;
}
}
}
