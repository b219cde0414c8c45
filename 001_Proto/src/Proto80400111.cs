/*
 * Pooled message with nineteen slots holding four int64 values, eleven int32 values, three strings
 * and a nested ProtoCoord. Slot order does not follow declaration order: sub_id, sub_name and
 * coord occupy slots 9 to 11, other_name slot 14 and reward_belong slot 18, so read reset or
 * Serialize, not the member list, to find an index. Serialize copies the members into the slots
 * and calls serialize_stream. Deserialize resets, calls unserialize_stream and copies back, taking
 * over the decoded ProtoCoord.
 */
using System;

namespace Proto
{
  public class Proto80400111 : ProtoMessage, IDisposable, IObjectInPool
  {
    public long ai_id = 0;
    public int ai_sort = 0;
    public int speed = 0;
    public int toward = 0;
    public long ai_blood = 0;
    public long max_blood = 0;
    public int fight_state = 0;
    public int scene_id = 0;
    public int space_id = 0;
    public long sub_id = 0;
    /// <summary>
    /// The initial ProtoCoord comes from ProtoFactory rather than a constructor call, so it can
    /// later be recycled through Dispose like a decoded one.
    /// </summary>
    public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
    public int lvl = 0;
    public int relive_sec = 0;
    public int other_lvl = 0;
    public int cur_value = 0;
    public int total_value = 0;
    public string sub_name = "";
    public string other_name = "";
    public string reward_belong = "";
    public Proto80400111()
    {
      // Nineteen slots are indexed 0 to 18 below, so the size has to cover the last index before
      // init_fields and reset run.
      this.m_field_size = 19UL;
      this.init_fields();
      this.reset();
    }

    public void reset()
    {
      // ai_id, ai_blood, max_blood and sub_id are the int64 slots (0, 4, 5 and 9); every other
      // numeric member uses int32_value.
      ProtoField protoField1 = this.m_field_list[0];
      protoField1.field_type = 2UL;
      protoField1.int64_value = 0L;
      this.ai_id = 0L;
      ProtoField protoField2 = this.m_field_list[1];
      protoField2.field_type = 1UL;
      protoField2.int32_value = 0;
      this.ai_sort = 0;
      ProtoField protoField3 = this.m_field_list[2];
      protoField3.field_type = 1UL;
      protoField3.int32_value = 0;
      this.speed = 0;
      ProtoField protoField4 = this.m_field_list[3];
      protoField4.field_type = 1UL;
      protoField4.int32_value = 0;
      this.toward = 0;
      ProtoField protoField5 = this.m_field_list[4];
      protoField5.field_type = 2UL;
      protoField5.int64_value = 0L;
      this.ai_blood = 0L;
      ProtoField protoField6 = this.m_field_list[5];
      protoField6.field_type = 2UL;
      protoField6.int64_value = 0L;
      this.max_blood = 0L;
      ProtoField protoField7 = this.m_field_list[6];
      protoField7.field_type = 1UL;
      protoField7.int32_value = 0;
      this.fight_state = 0;
      ProtoField protoField8 = this.m_field_list[7];
      protoField8.field_type = 1UL;
      protoField8.int32_value = 0;
      this.scene_id = 0;
      ProtoField protoField9 = this.m_field_list[8];
      protoField9.field_type = 1UL;
      protoField9.int32_value = 0;
      this.space_id = 0;
      ProtoField protoField10 = this.m_field_list[9];
      protoField10.field_type = 2UL;
      protoField10.int64_value = 0L;
      this.sub_id = 0L;
      // Slot 10 holds sub_name although sub_name is declared near the end; keep this index the
      // same in Serialize and Deserialize.
      ProtoField protoField11 = this.m_field_list[10];
      protoField11.field_type = 7UL;
      protoField11.string_value = "";
      this.sub_name = "";
      ProtoField protoField12 = this.m_field_list[11];
      protoField12.field_type = 8UL;
      protoField12.field_type_name = "ProtoCoord";
      // Reset reuses coord when it exists and fetches a replacement from the factory when a decode
      // left it null; slot 11 is then bound to it.
      if (this.coord != null)
        this.coord.reset();
      else
        this.coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
      protoField12.object_value = (object) this.coord;
      ProtoField protoField13 = this.m_field_list[12];
      protoField13.field_type = 1UL;
      protoField13.int32_value = 0;
      this.lvl = 0;
      ProtoField protoField14 = this.m_field_list[13];
      protoField14.field_type = 1UL;
      protoField14.int32_value = 0;
      this.relive_sec = 0;
      // other_name is slot 14, before other_lvl in slot 15, again unlike the declaration order.
      ProtoField protoField15 = this.m_field_list[14];
      protoField15.field_type = 7UL;
      protoField15.string_value = "";
      this.other_name = "";
      ProtoField protoField16 = this.m_field_list[15];
      protoField16.field_type = 1UL;
      protoField16.int32_value = 0;
      this.other_lvl = 0;
      ProtoField protoField17 = this.m_field_list[16];
      protoField17.field_type = 1UL;
      protoField17.int32_value = 0;
      this.cur_value = 0;
      ProtoField protoField18 = this.m_field_list[17];
      protoField18.field_type = 1UL;
      protoField18.int32_value = 0;
      this.total_value = 0;
      ProtoField protoField19 = this.m_field_list[18];
      protoField19.field_type = 7UL;
      protoField19.string_value = "";
      this.reward_belong = "";
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400111>("Proto80400111", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Every member is written on each call, because reset and Deserialize overwrite the shared
      // slots between uses.
      this.m_field_list[0].int64_value = this.ai_id;
      this.m_field_list[1].int32_value = this.ai_sort;
      this.m_field_list[2].int32_value = this.speed;
      this.m_field_list[3].int32_value = this.toward;
      this.m_field_list[4].int64_value = this.ai_blood;
      this.m_field_list[5].int64_value = this.max_blood;
      this.m_field_list[6].int32_value = this.fight_state;
      this.m_field_list[7].int32_value = this.scene_id;
      this.m_field_list[8].int32_value = this.space_id;
      this.m_field_list[9].int64_value = this.sub_id;
      this.m_field_list[10].string_value = this.sub_name;
      // coord must be rebound because Deserialize cleared slot 11 after handing its object to
      // coord.
      this.m_field_list[11].object_value = (object) this.coord;
      this.m_field_list[12].int32_value = this.lvl;
      this.m_field_list[13].int32_value = this.relive_sec;
      this.m_field_list[14].string_value = this.other_name;
      this.m_field_list[15].int32_value = this.other_lvl;
      this.m_field_list[16].int32_value = this.cur_value;
      this.m_field_list[17].int32_value = this.total_value;
      this.m_field_list[18].string_value = this.reward_belong;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // reset runs first so every slot holds a zero, an empty string or a reset ProtoCoord before
      // unserialize_stream reads into the list.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField2 = this.m_field_list[0];
      this.ai_id = protoField2.int64_value;
      ProtoField protoField3 = this.m_field_list[1];
      this.ai_sort = protoField3.int32_value;
      ProtoField protoField4 = this.m_field_list[2];
      this.speed = protoField4.int32_value;
      ProtoField protoField5 = this.m_field_list[3];
      this.toward = protoField5.int32_value;
      ProtoField protoField6 = this.m_field_list[4];
      // ai_blood and max_blood are read from int64_value, so values beyond the int range, such as
      // 3000000000, survive the round trip.
      this.ai_blood = protoField6.int64_value;
      ProtoField protoField7 = this.m_field_list[5];
      this.max_blood = protoField7.int64_value;
      ProtoField protoField8 = this.m_field_list[6];
      this.fight_state = protoField8.int32_value;
      ProtoField protoField9 = this.m_field_list[7];
      this.scene_id = protoField9.int32_value;
      ProtoField protoField10 = this.m_field_list[8];
      this.space_id = protoField10.int32_value;
      ProtoField protoField11 = this.m_field_list[9];
      this.sub_id = protoField11.int64_value;
      ProtoField protoField12 = this.m_field_list[10];
      this.sub_name = protoField12.string_value;
      ProtoField protoField13 = this.m_field_list[11];
      // The ProtoCoord held before decoding is recycled and replaced by slot 11's object, and
      // nulling the slot keeps the field list from pointing at the object that coord now holds.
      if (this.coord != null)
        this.coord.Dispose();
      this.coord = protoField13.object_value as ProtoCoord;
      protoField13.object_value = (object) null;
      ProtoField protoField14 = this.m_field_list[12];
      this.lvl = protoField14.int32_value;
      ProtoField protoField15 = this.m_field_list[13];
      this.relive_sec = protoField15.int32_value;
      ProtoField protoField16 = this.m_field_list[14];
      this.other_name = protoField16.string_value;
      ProtoField protoField17 = this.m_field_list[15];
      this.other_lvl = protoField17.int32_value;
      ProtoField protoField18 = this.m_field_list[16];
      this.cur_value = protoField18.int32_value;
      ProtoField protoField19 = this.m_field_list[17];
      this.total_value = protoField19.int32_value;
      ProtoField protoField20 = this.m_field_list[18];
      this.reward_belong = protoField20.string_value;
    }
  }
}
