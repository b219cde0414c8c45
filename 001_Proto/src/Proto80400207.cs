/*
 * Pooled message with an int64 fighter_id in slot 0, an int32 status in slot 1 and a nested
 * ProtoStatus, status_detial, in slot 2. reset zeroes the numbers and resets or recreates
 * status_detial. Serialize rebinds slot 2 before serialize_stream. Deserialize recycles the
 * current status_detial, adopts the decoded one, then detaches the slot.
 */
using System;

namespace Proto
{
  public class Proto80400207 : ProtoMessage, IDisposable, IObjectInPool
  {
    public long fighter_id = 0;
    public int status = 0;
    public ProtoStatus status_detial = ProtoFactory.Instance().create_instance("ProtoStatus") as ProtoStatus;
    public Proto80400207()
    {
      this.m_field_size = 3UL;
      this.init_fields();
      this.reset();
    }

    public void reset()
    {
      ProtoField protoField1 = this.m_field_list[0];
      protoField1.field_type = 2UL;
      protoField1.int64_value = 0L;
      this.fighter_id = 0L;
      ProtoField protoField2 = this.m_field_list[1];
      protoField2.field_type = 1UL;
      protoField2.int32_value = 0;
      this.status = 0;
      ProtoField protoField3 = this.m_field_list[2];
      protoField3.field_type = 8UL;
      protoField3.field_type_name = "ProtoStatus";
      // A null status_detial, left when a decode found no ProtoStatus in slot 2, is replaced from
      // the factory here rather than reset.
      if (this.status_detial != null)
        this.status_detial.reset();
      else
        this.status_detial = ProtoFactory.Instance().create_instance("ProtoStatus") as ProtoStatus;
      protoField3.object_value = (object) this.status_detial;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80400207>("Proto80400207", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int64_value = this.fighter_id;
      this.m_field_list[1].int32_value = this.status;
      this.m_field_list[2].object_value = (object) this.status_detial;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField protoField2 = this.m_field_list[0];
      this.fighter_id = protoField2.int64_value;
      ProtoField protoField3 = this.m_field_list[1];
      this.status = protoField3.int32_value;
      ProtoField protoField4 = this.m_field_list[2];
      // Disposing before reassigning returns the previous ProtoStatus to the pool instead of
      // simply dropping it when the decoded one takes its place.
      if (this.status_detial != null)
        this.status_detial.Dispose();
      this.status_detial = protoField4.object_value as ProtoStatus;
      protoField4.object_value = (object) null;
    }
  }
}
