/*
 * Carries one int32, get_money, through slot 0 of m_field_list, between the public field and
 * serialize_stream or unserialize_stream.
 */
using System;

namespace Proto {
public class Proto50401023 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 get_money @n
public int get_money;
public Proto50401023()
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
get_money = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50401023>("Proto50401023", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = get_money;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
// Puts the slot and the field back to zero before decoding, so nothing from an earlier decode
// remains.
reset();
unserialize_stream(stream);
ProtoField filed = null;
filed = m_field_list[0];
get_money = filed.int32_value;
}
}
}
