/*
 * Carries the beast-king dungeon state as twelve scalar slots: nine int32 values, one int64 and
 * two strings, in the order the public fields are declared. reset fixes each slot's wire type and
 * zero or empty value. Serialize copies every public field into its slot by index before writing,
 * and Deserialize resets, decodes and copies each slot back out in the same index order.
 */
using System;

namespace Proto
{
//万兽皇 副本数据 auto
public class Proto80401101 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int cur_floor;
public int need_kill_amount;
public int kill_amount;
public int score;
public int award_score;
public long first_top_id;
public string first_top_name = "";
public int left_sec;
public int max_floor;
public int treasure_owner_id;
public string treasure_owner_name = "";
public int treasure_left_sec;

	public Proto80401101()
	{
		// Twelve slots, one per public field in declaration order; the index each field uses must
		// agree across reset, Serialize and Deserialize.
		m_field_size = 12;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   cur_floor = 0;

   field = m_field_list[1];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   need_kill_amount = 0;

   field = m_field_list[2];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   kill_amount = 0;

   field = m_field_list[3];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   score = 0;

   field = m_field_list[4];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   award_score = 0;

   // Slot 5 uses TYPE_INT64 and int64_value, so first_top_id keeps its long range, while
   // treasure_owner_id in slot 9 is only int32.
   field = m_field_list[5];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT64;
   field.int64_value = 0;
   first_top_id = 0;

   // String slots 6 and 10 reset to an empty string rather than null, matching the public fields'
   // initial values.
   field = m_field_list[6];
   field.field_type = (uint)WIRE_TYPE.TYPE_STRING;
   field.string_value = "";
   first_top_name = "";

   field = m_field_list[7];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   left_sec = 0;

   field = m_field_list[8];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   max_floor = 0;

   field = m_field_list[9];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   treasure_owner_id = 0;

   field = m_field_list[10];
   field.field_type = (uint)WIRE_TYPE.TYPE_STRING;
   field.string_value = "";
   treasure_owner_name = "";

   field = m_field_list[11];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   treasure_left_sec = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80401101>("Proto80401101", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].int32_value = cur_floor;
  m_field_list[1].int32_value = need_kill_amount;
  m_field_list[2].int32_value = kill_amount;
  m_field_list[3].int32_value = score;
  m_field_list[4].int32_value = award_score;
  // Each public field goes to the value member that matches its slot's wire type: int64_value for
  // slot 5, string_value for slots 6 and 10, int32_value elsewhere.
  m_field_list[5].int64_value = first_top_id;
  m_field_list[6].string_value = first_top_name;
  m_field_list[7].int32_value = left_sec;
  m_field_list[8].int32_value = max_floor;
  m_field_list[9].int32_value = treasure_owner_id;
  m_field_list[10].string_value = treasure_owner_name;
  m_field_list[11].int32_value = treasure_left_sec;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  // unserialize_stream runs after reset, so every slot starts from its zero or empty value.
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  cur_floor = field0.int32_value;
  ProtoField field1 = null;
  field1 = m_field_list[1];
  need_kill_amount = field1.int32_value;
  ProtoField field2 = null;
  field2 = m_field_list[2];
  kill_amount = field2.int32_value;
  ProtoField field3 = null;
  field3 = m_field_list[3];
  score = field3.int32_value;
  ProtoField field4 = null;
  field4 = m_field_list[4];
  award_score = field4.int32_value;
  ProtoField field5 = null;
  field5 = m_field_list[5];
  first_top_id = field5.int64_value;
  ProtoField field6 = null;
  field6 = m_field_list[6];
  // first_top_name takes whatever string the slot holds after decoding; reset put an empty string
  // there first.
  first_top_name = field6.string_value;
  ProtoField field7 = null;
  field7 = m_field_list[7];
  left_sec = field7.int32_value;
  ProtoField field8 = null;
  field8 = m_field_list[8];
  max_floor = field8.int32_value;
  ProtoField field9 = null;
  field9 = m_field_list[9];
  treasure_owner_id = field9.int32_value;
  ProtoField field10 = null;
  field10 = m_field_list[10];
  treasure_owner_name = field10.string_value;
  ProtoField field11 = null;
  field11 = m_field_list[11];
  treasure_left_sec = field11.int32_value;
}
}
}
