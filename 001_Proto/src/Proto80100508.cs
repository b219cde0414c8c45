/*
 * Holds the bell battle start message: four int32 values (left_time, state, first_die_times,
 * second_die_times) in slots 0 to 3 and two repeated ProtoLMRole lists, first and second, in slots
 * 4 and 5. reset zeroes the ints and, for each list, disposes its entries, clears it and binds it
 * to its slot. Serialize copies all six values into the slots before writing; Deserialize resets,
 * decodes, copies the ints back and copies each decoded list's items into first or second.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
//开始铃铛大战
public class Proto80100508 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int left_time;
public int state;
public int first_die_times;
public int second_die_times;
public List<ProtoLMRole> first = new List<ProtoLMRole>();
public List<ProtoLMRole> second = new List<ProtoLMRole>();

	public Proto80100508()
	{
		// Six slots in declaration order: indexes 0 to 3 are the ints and 4 and 5 the lists;
		// reset, Serialize and Deserialize all rely on these indexes.
		m_field_size = 6;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   left_time = 0;

   field = m_field_list[1];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   state = 0;

   field = m_field_list[2];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   first_die_times = 0;

   field = m_field_list[3];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   second_die_times = 0;

   field = m_field_list[4];
   field.field_type = (uint)WIRE_TYPE.TYPE_REPEATED_MESSAGE;
   field.field_type_name = "ProtoLMRole";
   // Disposing every old ProtoLMRole before Clear means entries from the previous message are
   // disposed here too, so callers should not keep them past the next reset.
   if(first != null && first.Count > 0)
   {
   for(int i = 0; i < first.Count; ++i)
   {
   first[i].Dispose();
   }
   first.Clear();
   }

   if(field.object_value == null)
   {
   field.object_value = first;
   }
   else
   {
   (field.object_value as IList).Clear();
   }

   field = m_field_list[5];
   field.field_type = (uint)WIRE_TYPE.TYPE_REPEATED_MESSAGE;
   field.field_type_name = "ProtoLMRole";
   if(second != null && second.Count > 0)
   {
   for(int i = 0; i < second.Count; ++i)
   {
   second[i].Dispose();
   }
   second.Clear();
   }

   if(field.object_value == null)
   {
   field.object_value = second;
   }
   else
   {
   (field.object_value as IList).Clear();
   }
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80100508>("Proto80100508", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].int32_value = left_time;
  m_field_list[1].int32_value = state;
  m_field_list[2].int32_value = first_die_times;
  m_field_list[3].int32_value = second_die_times;
  m_field_list[4].object_value = first;
  m_field_list[5].object_value = second;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  left_time = field0.int32_value;
  ProtoField field1 = null;
  field1 = m_field_list[1];
  state = field1.int32_value;
  ProtoField field2 = null;
  field2 = m_field_list[2];
  first_die_times = field2.int32_value;
  ProtoField field3 = null;
  field3 = m_field_list[3];
  second_die_times = field3.int32_value;
  // The two lists are handled one after the other with separate locals, and each slot is nulled so
  // the next reset re-binds first and second; an item that is not a ProtoLMRole is added as null.
  ProtoField field4 = null;
  IList list0 = null;
  field4 = m_field_list[4];
  list0 = field4.object_value as IList;
  field4.object_value = null;
  if(list0 != null)
  {
   for(int i = 0; i < list0.Count; ++i)
   {
   first.Add(list0[i] as ProtoLMRole);
   }
   list0.Clear();
  }
  ProtoField field5 = null;
  IList list1 = null;
  field5 = m_field_list[5];
  list1 = field5.object_value as IList;
  field5.object_value = null;
  if(list1 != null)
  {
   for(int i = 0; i < list1.Count; ++i)
   {
   second.Add(list1[i] as ProtoLMRole);
   }
   list1.Clear();
  }
}
}
}
