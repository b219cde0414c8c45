/*
 * Pooled message with three int32 members, is_upgrade, cur_lvl and ill_id, in slots 0, 1 and 2 of
 * the inherited field list. Values flow from member to slot in Serialize and from slot to member
 * in Deserialize, and reset zeroes both sides.
 */
using System;

namespace Proto
{
  public class Proto51400405 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int is_upgrade = 0;
    public int cur_lvl = 0;
    public int ill_id = 0;
    public Proto51400405()
    {
      // reset reads slots 0 to 2, so the size of 3 is set and init_fields is called first.
      this.m_field_size = 3UL;
      this.init_fields();
      this.reset();
    }

    public void reset()
    {
      ProtoField protoField1 = this.m_field_list[0];
      protoField1.field_type = 1UL;
      protoField1.int32_value = 0;
      this.is_upgrade = 0;
      ProtoField protoField2 = this.m_field_list[1];
      protoField2.field_type = 1UL;
      protoField2.int32_value = 0;
      this.cur_lvl = 0;
      ProtoField protoField3 = this.m_field_list[2];
      protoField3.field_type = 1UL;
      protoField3.int32_value = 0;
      this.ill_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51400405>("Proto51400405", this);
    }

    /// <summary>
    /// The slot index, not the member's position, decides which value serialize_stream sees, so all
    /// three methods must use the same mapping.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.is_upgrade;
      this.m_field_list[1].int32_value = this.cur_lvl;
      this.m_field_list[2].int32_value = this.ill_id;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField2 = this.m_field_list[0];
      this.is_upgrade = protoField2.int32_value;
      ProtoField protoField3 = this.m_field_list[1];
      this.cur_lvl = protoField3.int32_value;
      ProtoField protoField4 = this.m_field_list[2];
      this.ill_id = protoField4.int32_value;
    }
  }
}
