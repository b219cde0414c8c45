/*
 * Carries a repeated list of ProtoWorldBossInfo, wb_info, in slot 0 and the int32 refresh_tick in
 * slot 1 of m_field_list. reset disposes every element and clears the list. Deserialize appends
 * the decoded elements from the slot's list into wb_info, then empties that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
public class Proto50401022 : ProtoMessage,IDisposable,IObjectInPool
{
// repeated ProtoWorldBossInfo wb_info @n
public List<ProtoWorldBossInfo> wb_info = new List<ProtoWorldBossInfo>();
// optional int32 refresh_tick @n
public int refresh_tick;
public Proto50401022()
{
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 108;
field0.field_type_name = "ProtoWorldBossInfo";
if (wb_info != null && wb_info.Count > 0)
{
for (int i=0; i<wb_info.Count; ++i)
{
wb_info[i].Dispose();
}
wb_info.Clear();
}
if (field0.object_value == null)
{
field0.object_value = wb_info;
}
else
{
(field0.object_value as IList).Clear();
}
var field1 = m_field_list[1];
field1.field_type = 1;
field1.int32_value = 0;
refresh_tick = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50401022>("Proto50401022", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].object_value = wb_info;
m_field_list[1].int32_value = refresh_tick;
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
// Elements are added to the wb_info that reset has just emptied, so the decoded items replace the
// old ones instead of extending them.
wb_info.Add(temp_list[i] as ProtoWorldBossInfo);
}
temp_list.Clear();
}
filed = m_field_list[1];
refresh_tick = filed.int32_value;
}
}
}
