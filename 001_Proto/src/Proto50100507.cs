/*
 * Pooled message with five int32 values and three nested ProtoMarketItem objects, each bound to a
 * slot of the inherited field list. Serialize copies members into slots 0 to 7 and calls
 * serialize_stream. Deserialize resets, calls unserialize_stream, then copies the slots back,
 * taking over the decoded nested objects. Slot order differs from declaration order: item_id sits
 * in slot 4 and the three objects in slots 5 to 7, and reset, Serialize and Deserialize must agree
 * on these indices. Nested objects come from ProtoFactory and go back to it through Dispose.
 */
using System;

namespace Proto
{
  public class Proto50100507 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int low_price = 0;
    public int high_price = 0;
    public int result = 0;
    public int sell_price = 0;
    /// <summary>
    /// Each nested object is drawn from the factory at construction, so the first reset finds it
    /// and only resets it.
    /// </summary>
    public ProtoMarketItem low_info = ProtoFactory.Instance().create_instance("ProtoMarketItem") as ProtoMarketItem;
    public ProtoMarketItem high_info = ProtoFactory.Instance().create_instance("ProtoMarketItem") as ProtoMarketItem;
    public ProtoMarketItem his_info = ProtoFactory.Instance().create_instance("ProtoMarketItem") as ProtoMarketItem;
    public int item_id = 0;
    /// <summary>
    /// reset touches slots 0 through 7, so the size of 8 is set and init_fields runs before reset.
    /// </summary>
    public Proto50100507()
    {
      this.m_field_size = 8UL;
      this.init_fields();
      this.reset();
    }

    public void reset()
    {
      ProtoField protoField1 = this.m_field_list[0];
      protoField1.field_type = 1UL;
      protoField1.int32_value = 0;
      this.low_price = 0;
      ProtoField protoField2 = this.m_field_list[1];
      protoField2.field_type = 1UL;
      protoField2.int32_value = 0;
      this.high_price = 0;
      ProtoField protoField3 = this.m_field_list[2];
      protoField3.field_type = 1UL;
      protoField3.int32_value = 0;
      this.result = 0;
      ProtoField protoField4 = this.m_field_list[3];
      protoField4.field_type = 1UL;
      protoField4.int32_value = 0;
      this.sell_price = 0;
      ProtoField protoField5 = this.m_field_list[4];
      protoField5.field_type = 1UL;
      protoField5.int32_value = 0;
      this.item_id = 0;
      ProtoField protoField6 = this.m_field_list[5];
      protoField6.field_type = 8UL;
      protoField6.field_type_name = "ProtoMarketItem";
      // A present nested object is reset and reused; a null one, as left by a decode whose slot
      // held no ProtoMarketItem, is fetched from the factory, and the slot is then bound to it.
      if (this.low_info != null)
        this.low_info.reset();
      else
        this.low_info = ProtoFactory.Instance().create_instance("ProtoMarketItem") as ProtoMarketItem;
      protoField6.object_value = (object) this.low_info;
      ProtoField protoField7 = this.m_field_list[6];
      protoField7.field_type = 8UL;
      protoField7.field_type_name = "ProtoMarketItem";
      if (this.high_info != null)
        this.high_info.reset();
      else
        this.high_info = ProtoFactory.Instance().create_instance("ProtoMarketItem") as ProtoMarketItem;
      protoField7.object_value = (object) this.high_info;
      ProtoField protoField8 = this.m_field_list[7];
      protoField8.field_type = 8UL;
      protoField8.field_type_name = "ProtoMarketItem";
      if (this.his_info != null)
        this.his_info.reset();
      else
        this.his_info = ProtoFactory.Instance().create_instance("ProtoMarketItem") as ProtoMarketItem;
      protoField8.object_value = (object) this.his_info;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100507>("Proto50100507", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.low_price;
      this.m_field_list[1].int32_value = this.high_price;
      this.m_field_list[2].int32_value = this.result;
      this.m_field_list[3].int32_value = this.sell_price;
      this.m_field_list[4].int32_value = this.item_id;
      // The object slots are set again here because Deserialize leaves them null after handing the
      // objects to the members.
      this.m_field_list[5].object_value = (object) this.low_info;
      this.m_field_list[6].object_value = (object) this.high_info;
      this.m_field_list[7].object_value = (object) this.his_info;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField2 = this.m_field_list[0];
      this.low_price = protoField2.int32_value;
      ProtoField protoField3 = this.m_field_list[1];
      this.high_price = protoField3.int32_value;
      ProtoField protoField4 = this.m_field_list[2];
      this.result = protoField4.int32_value;
      ProtoField protoField5 = this.m_field_list[3];
      this.sell_price = protoField5.int32_value;
      ProtoField protoField6 = this.m_field_list[4];
      this.item_id = protoField6.int32_value;
      ProtoField protoField7 = this.m_field_list[5];
      // The current low_info goes back to the pool before it is replaced by the object in slot 5,
      // and the slot is then cleared so the field list stops pointing at it; slots 6 and 7 repeat
      // these steps for high_info and his_info.
      if (this.low_info != null)
        this.low_info.Dispose();
      this.low_info = protoField7.object_value as ProtoMarketItem;
      protoField7.object_value = (object) null;
      ProtoField protoField8 = this.m_field_list[6];
      if (this.high_info != null)
        this.high_info.Dispose();
      this.high_info = protoField8.object_value as ProtoMarketItem;
      protoField8.object_value = (object) null;
      ProtoField protoField9 = this.m_field_list[7];
      if (this.his_info != null)
        this.his_info.Dispose();
      this.his_info = protoField9.object_value as ProtoMarketItem;
      protoField9.object_value = (object) null;
    }
  }
}
