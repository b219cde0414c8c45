/*
 * Pooled message with twelve slots holding two int64 ids, eight int32 values, a string name and a
 * nested ProtoCoord, in declaration order from slot 0 to 11. The constructor sets the size, builds
 * the field list and resets it. Serialize copies each member into its slot through int64_value,
 * int32_value, string_value or object_value to match the member's type, then calls
 * serialize_stream. Deserialize resets, calls unserialize_stream and copies back; for location it
 * recycles the current ProtoCoord and takes the decoded one.
 */
using System;

namespace Proto
{
  public class Proto80400103 : ProtoMessage, IDisposable, IObjectInPool
  {
    public long beast_id = 0;
    public long master_id = 0;
    public int beast_sort = 0;
    public string beast_name = "";
    public int toward = 0;
    public int beast_speed = 0;
    public int space_id = 0;
    /// <summary>
    /// location is created from the factory when the object is built, so the first reset finds it
    /// and only resets it.
    /// </summary>
    public ProtoCoord location = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
    public int mount_shape = 0;
    public int weapon_shape = 0;
    public int type = 0;
    public int beast_wing = 0;
    public Proto80400103()
    {
      this.m_field_size = 12UL;
      this.init_fields();
      this.reset();
    }

    public void reset()
    {
      // Slots 0 and 1 store the two ids through int64_value, and they are the only slots in this
      // message that do.
      ProtoField protoField1 = this.m_field_list[0];
      protoField1.field_type = 2UL;
      protoField1.int64_value = 0L;
      this.beast_id = 0L;
      ProtoField protoField2 = this.m_field_list[1];
      protoField2.field_type = 2UL;
      protoField2.int64_value = 0L;
      this.master_id = 0L;
      ProtoField protoField3 = this.m_field_list[2];
      protoField3.field_type = 1UL;
      protoField3.int32_value = 0;
      this.beast_sort = 0;
      ProtoField protoField4 = this.m_field_list[3];
      protoField4.field_type = 7UL;
      protoField4.string_value = "";
      this.beast_name = "";
      ProtoField protoField5 = this.m_field_list[4];
      protoField5.field_type = 1UL;
      protoField5.int32_value = 0;
      this.toward = 0;
      ProtoField protoField6 = this.m_field_list[5];
      protoField6.field_type = 1UL;
      protoField6.int32_value = 0;
      this.beast_speed = 0;
      ProtoField protoField7 = this.m_field_list[6];
      protoField7.field_type = 1UL;
      protoField7.int32_value = 0;
      this.space_id = 0;
      ProtoField protoField8 = this.m_field_list[7];
      protoField8.field_type = 8UL;
      protoField8.field_type_name = "ProtoCoord";
      // location is reset in place when present and fetched from the factory when a decode left it
      // null; either way, slot 7 is then bound to it.
      if (this.location != null)
        this.location.reset();
      else
        this.location = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
      protoField8.object_value = (object) this.location;
      ProtoField protoField9 = this.m_field_list[8];
      protoField9.field_type = 1UL;
      protoField9.int32_value = 0;
      this.mount_shape = 0;
      ProtoField protoField10 = this.m_field_list[9];
      protoField10.field_type = 1UL;
      protoField10.int32_value = 0;
      this.weapon_shape = 0;
      ProtoField protoField11 = this.m_field_list[10];
      protoField11.field_type = 1UL;
      protoField11.int32_value = 0;
      this.type = 0;
      ProtoField protoField12 = this.m_field_list[11];
      protoField12.field_type = 1UL;
      protoField12.int32_value = 0;
      this.beast_wing = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400103>("Proto80400103", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      // Slot 7 is rebound each time because Deserialize detaches it after moving the decoded
      // coordinate into location.
      this.m_field_list[0].int64_value = this.beast_id;
      this.m_field_list[1].int64_value = this.master_id;
      this.m_field_list[2].int32_value = this.beast_sort;
      this.m_field_list[3].string_value = this.beast_name;
      this.m_field_list[4].int32_value = this.toward;
      this.m_field_list[5].int32_value = this.beast_speed;
      this.m_field_list[6].int32_value = this.space_id;
      this.m_field_list[7].object_value = (object) this.location;
      this.m_field_list[8].int32_value = this.mount_shape;
      this.m_field_list[9].int32_value = this.weapon_shape;
      this.m_field_list[10].int32_value = this.type;
      this.m_field_list[11].int32_value = this.beast_wing;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // reset before unserialize_stream zeroes every slot and binds slot 7 to a reset ProtoCoord,
      // so slots the stream does not set read back as 0 or an empty string.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField2 = this.m_field_list[0];
      this.beast_id = protoField2.int64_value;
      ProtoField protoField3 = this.m_field_list[1];
      this.master_id = protoField3.int64_value;
      ProtoField protoField4 = this.m_field_list[2];
      this.beast_sort = protoField4.int32_value;
      ProtoField protoField5 = this.m_field_list[3];
      this.beast_name = protoField5.string_value;
      ProtoField protoField6 = this.m_field_list[4];
      this.toward = protoField6.int32_value;
      ProtoField protoField7 = this.m_field_list[5];
      this.beast_speed = protoField7.int32_value;
      ProtoField protoField8 = this.m_field_list[6];
      this.space_id = protoField8.int32_value;
      ProtoField protoField9 = this.m_field_list[7];
      // The old ProtoCoord goes back to the pool before location is replaced with the object from
      // slot 7; if that slot holds no ProtoCoord, the as cast leaves location null and the next
      // reset fetches a new one.
      if (this.location != null)
        this.location.Dispose();
      this.location = protoField9.object_value as ProtoCoord;
      protoField9.object_value = (object) null;
      ProtoField protoField10 = this.m_field_list[8];
      this.mount_shape = protoField10.int32_value;
      ProtoField protoField11 = this.m_field_list[9];
      this.weapon_shape = protoField11.int32_value;
      ProtoField protoField12 = this.m_field_list[10];
      this.type = protoField12.int32_value;
      ProtoField protoField13 = this.m_field_list[11];
      this.beast_wing = protoField13.int32_value;
    }
  }
}
