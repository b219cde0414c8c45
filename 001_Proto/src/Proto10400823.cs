/*
 * Carries one int32, page, through slot 0 of m_field_list in both directions: into the slot and
 * then serialize_stream, or unserialize_stream and then out of the slot.
 */
using System;

namespace Proto {
public class Proto10400823 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 page @n
public int page;
public Proto10400823()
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
page = 0;
}
public void Dispose()
{
// Frees nothing here; it hands this instance to ProtoFactory.recycle_instance under its type name.
ProtoFactory.Instance().recycle_instance<Proto10400823>("Proto10400823", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = page;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
page = filed.int32_value;
}
}
}
