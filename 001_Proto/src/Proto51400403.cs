/*
 * Pooled message holding an int32, cur_ill_id, in slot 0 and a list of pooled ProtoServnatIllusion
 * entries in slot 1. reset recycles the list entries and rebinds slot 1 to illusion_list.
 * Serialize binds the slot again and writes. Deserialize resets, reads, then moves the decoded
 * entries into illusion_list and detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51400403 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int cur_ill_id = 0;
    public List<ProtoServnatIllusion> illusion_list = new List<ProtoServnatIllusion>();
    public Proto51400403()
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
      this.cur_ill_id = 0;
      ProtoField protoField2 = this.m_field_list[1];
      protoField2.field_type = 108UL;
      protoField2.field_type_name = "ProtoServnatIllusion";
      // Entries are disposed before Clear, so an entry a caller keeps past the next reset or
      // Deserialize will already be back in the pool.
      if (this.illusion_list != null && this.illusion_list.Count > 0)
      {
        for (int index = 0; index < this.illusion_list.Count; ++index)
          this.illusion_list[index].Dispose();
        this.illusion_list.Clear();
      }
      if (protoField2.object_value == null)
        protoField2.object_value = (object) this.illusion_list;
      else
        (protoField2.object_value as IList).Clear();
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51400403>("Proto51400403", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.cur_ill_id;
      this.m_field_list[1].object_value = (object) this.illusion_list;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      IList collection = (IList) null;
      ProtoField protoField2 = this.m_field_list[0];
      this.cur_ill_id = protoField2.int32_value;
      ProtoField protoField3 = this.m_field_list[1];
      // The decoded list's entries are appended one by one and that list is then cleared, so it no
      // longer holds them; for example, 4 decoded entries give illusion_list a Count of 4.
      collection = protoField3.object_value as IList;
      protoField3.object_value = (object) null;
      if (collection != null)
      {
        for (int index = 0; index < collection.Count; ++index)
          this.illusion_list.Add(collection[index] as ProtoServnatIllusion);
        collection.Clear();
      }
    }
  }
}
