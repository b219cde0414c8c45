/*
 * Carries page and total as int32 values, a repeated list of ProtoLMRole in slot 2, and a single
 * ProtoLMRole, self, in slot 3 of m_field_list. reset disposes every role in rank_list and resets
 * self in place. Deserialize copies the decoded roles from the slot's list into rank_list and
 * swaps self for the decoded object, so the message owns the roles it holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
public class Proto50400823 : ProtoMessage,IDisposable,IObjectInPool
{
// optional int32 page @n
public int page;
// optional int32 total @n
public int total;
// repeated ProtoLMRole rank_list @n
public List<ProtoLMRole> rank_list = new List<ProtoLMRole>();
// optional ProtoLMRole self @n
public ProtoLMRole self = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
public Proto50400823()
{
m_field_size = 4;
init_fields();
reset();
}
public void reset()
{
var field0 = m_field_list[0];
field0.field_type = 1;
field0.int32_value = 0;
page = 0;
var field1 = m_field_list[1];
field1.field_type = 1;
field1.int32_value = 0;
total = 0;
var field2 = m_field_list[2];
field2.field_type = 108;
field2.field_type_name = "ProtoLMRole";
if (rank_list != null && rank_list.Count > 0)
{
for (int i=0; i<rank_list.Count; ++i)
{
// Each role is disposed before Clear drops the references.
rank_list[i].Dispose();
}
rank_list.Clear();
}
if (field2.object_value == null)
{
field2.object_value = rank_list;
}
else
{
(field2.object_value as IList).Clear();
}
var field3 = m_field_list[3];
field3.field_type = 8;
field3.field_type_name = "ProtoLMRole";
if(self != null)
{
self.reset();
}
else
{
self = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
}
field3.object_value = self;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50400823>("Proto50400823", this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = page;
m_field_list[1].int32_value = total;
m_field_list[2].object_value = rank_list;
m_field_list[3].object_value = self;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField filed = null;
IList temp_list = null;
filed = m_field_list[0];
page = filed.int32_value;
filed = m_field_list[1];
total = filed.int32_value;
filed = m_field_list[2];
// Takes the slot's list and nulls the slot, so the next reset rebinds it to rank_list.
temp_list = filed.object_value as IList;
filed.object_value = null;
if (temp_list != null)
{
for (int i=0; i<temp_list.Count; ++i)
{
rank_list.Add(temp_list[i] as ProtoLMRole);
}
// Empties the decoded list after its roles move into rank_list, so the two lists do not share
// them.
temp_list.Clear();
}
filed = m_field_list[3];
if(self != null)
{
self.Dispose();
}
self = filed.object_value as ProtoLMRole;
filed.object_value = null;
}
}
}
