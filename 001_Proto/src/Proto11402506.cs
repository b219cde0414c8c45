/*
 * Pooled message holding one 32-bit integer, ill_id, in slot 0 of m_field_list. Serialize copies
 * it into the slot, and Deserialize copies it back out after a reset and the stream read.
 */
using Proto;
using System;

namespace Proto
{
  //新秀指南 点击固疾
  public class Proto11402506 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int ill_id;

    public Proto11402506() : base()
    { 
      // Set before init_fields; reset only reads slot 0, so one slot is enough.
      m_field_size = 1;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.ill_id = 0;
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11402506>("Proto11402506", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.ill_id;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0]; 
      this.ill_id = field.int32_value;
    }
  };
}
