/*
 * Carries a repeated ProtoWorldBossRank list in slot 0, then scene_id, the int64 boss_id, the
 * double left_blood, status and refresh_tick in slots 1 to 5 of m_field_list. This message owns
 * the ranking list. reset disposes its elements, and Deserialize refills it from the list
 * unserialize_stream leaves in slot 0, then clears and detaches that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
public class Proto80401021 : ProtoMessage,IDisposable,IObjectInPool
{
// repeated ProtoWorldBossRank rank_list @n
public List<ProtoWorldBossRank> rank_list = new List<ProtoWorldBossRank>();
// optional int32 scene_id @n
public int scene_id;
// optional int64 boss_id @n
public long boss_id;
// optional double left_blood @n
public double left_blood;
// optional int32 status @n
public int status;
// optional int32 refresh_tick @n
public int refresh_tick;
public Proto80401021()
{
m_field_size = 6;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 108;
field0.field_type_name = "ProtoWorldBossRank";
if (rank_list != null && rank_list.Count > 0)
{
for (int i=0; i<rank_list.Count; ++i)
{
rank_list[i].Dispose();
}
rank_list.Clear();
}
// After a Deserialize the slot is null and is rebound to rank_list here; otherwise the list it
// still holds is only emptied.
if (field0.object_value == null)
{
field0.object_value = rank_list;
}
else
{
(field0.object_value as IList).Clear();
}
var field1 = m_field_list[1];
field1.field_type = 1;
field1.int32_value = 0;
scene_id = 0;
var field2 = m_field_list[2];
field2.field_type = 2;
field2.int64_value = 0;
boss_id = 0;
var field3 = m_field_list[3];
// The double field gets its own type code and uses double_value rather than an integer slot.
field3.field_type = 6;
field3.double_value = 0;
left_blood = 0;
var field4 = m_field_list[4];
field4.field_type = 1;
field4.int32_value = 0;
status = 0;
var field5 = m_field_list[5];
field5.field_type = 1;
field5.int32_value = 0;
refresh_tick = 0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80401021>("Proto80401021", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].object_value = rank_list;
m_field_list[1].int32_value = scene_id;
m_field_list[2].int64_value = boss_id;
m_field_list[3].double_value = left_blood;
m_field_list[4].int32_value = status;
m_field_list[5].int32_value = refresh_tick;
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
// Detaching before copying means a later reset finds the slot null and binds the member list
// again.
filed.object_value = null;
if (temp_list != null)
{
for (int i=0; i<temp_list.Count; ++i)
{
rank_list.Add(temp_list[i] as ProtoWorldBossRank);
}
temp_list.Clear();
}
filed = m_field_list[1];
scene_id = filed.int32_value;
filed = m_field_list[2];
boss_id = filed.int64_value;
filed = m_field_list[3];
left_blood = filed.double_value;
filed = m_field_list[4];
status = filed.int32_value;
filed = m_field_list[5];
refresh_tick = filed.int32_value;
}
}
}
