/*
 * Pooled message with an int32 shop_type in slot 0 and a list of pooled ProtoShopItem entries in
 * slot 1. Serialize binds slot 1 to shop_set and writes. Deserialize resets, reads, then moves the
 * decoded entries into shop_set and detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto50100012 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int shop_type = 0;
    public List<ProtoShopItem> shop_set = new List<ProtoShopItem>();
    public Proto50100012()
    {
      this.m_field_size = 2UL;
      this.init_fields();
      this.reset();
    }

    public void reset()
    {
      ProtoField protoField1 = this.m_field_list[0];
      protoField1.field_type = 1UL;
      protoField1.int32_value = 0;
      this.shop_type = 0;
      ProtoField protoField2 = this.m_field_list[1];
      protoField2.field_type = 108UL;
      protoField2.field_type_name = "ProtoShopItem";
      // Entries go back to the pool before the list is emptied, so items from the last use do not
      // linger; a null or empty list skips the loop.
      if (this.shop_set != null && this.shop_set.Count > 0)
      {
        for (int index = 0; index < this.shop_set.Count; ++index)
          this.shop_set[index].Dispose();
        this.shop_set.Clear();
      }
      // A slot left null by Deserialize is bound back to shop_set; a slot still holding a list is
      // only emptied.
      if (protoField2.object_value == null)
        protoField2.object_value = (object) this.shop_set;
      else
        (protoField2.object_value as IList).Clear();
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100012>("Proto50100012", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.shop_type;
      this.m_field_list[1].object_value = (object) this.shop_set;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      IList collection = (IList) null;
      ProtoField protoField2 = this.m_field_list[0];
      this.shop_type = protoField2.int32_value;
      ProtoField protoField3 = this.m_field_list[1];
      // With shop_set emptied by reset, 3 decoded items become 3 entries in shop_set, and the
      // decoded list ends at 0 and is no longer held by slot 1.
      collection = protoField3.object_value as IList;
      protoField3.object_value = (object) null;
      if (collection != null)
      {
        for (int index = 0; index < collection.Count; ++index)
          this.shop_set.Add(collection[index] as ProtoShopItem);
        collection.Clear();
      }
    }
  }
}
