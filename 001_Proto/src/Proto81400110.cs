/*
 * Carries one repeated list of ProtoItem, items, through slot 0 of m_field_list. reset disposes
 * and clears the held items. Deserialize appends the decoded items from the slot's list into
 * items, then empties and detaches that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
public class Proto81400110 : ProtoMessage,IDisposable,IObjectInPool
{
// repeated ProtoItem items @n
public List<ProtoItem> items = new List<ProtoItem>();
public Proto81400110()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 108;
field0.field_type_name = "ProtoItem";
if (items != null && items.Count > 0)
{
for (int i=0; i<items.Count; ++i)
{
items[i].Dispose();
}
items.Clear();
}
if (field0.object_value == null)
{
field0.object_value = items;
}
else
{
(field0.object_value as IList).Clear();
}
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto81400110>("Proto81400110", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].object_value = items;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
IList temp_list = null;
filed = m_field_list[0];
temp_list = filed.object_value as IList;
filed.object_value = null;
if (temp_list != null)
{
for (int i=0; i<temp_list.Count; ++i)
{
items.Add(temp_list[i] as ProtoItem);
}
// Clearing the decoded list leaves items as the only list here that holds the new elements.
temp_list.Clear();
}
}
}
}
