/*
 * Pooled message with two 32-bit integers, ill_id in slot 0 and ill_on in slot 1. Serialize writes
 * the members into those slots before serialize_stream. Deserialize resets both to zero, reads the
 * stream, then copies the slots back.
 */
using Proto;
using System;

namespace Proto
{
  //新秀指南 点击固疾
  public class Proto11402507 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int ill_id;
    public int ill_on;

    public Proto11402507() : base()
    { 
      m_field_size = 2;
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
      field = m_field_list[1]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.ill_on = 0;
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11402507>("Proto11402507", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.ill_id;
      m_field_list[1].int32_value = this.ill_on;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      // Dispose recycles the instance through ProtoFactory, so a reused object can carry old
      // values; this reset clears them before reading.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0]; 
      this.ill_id = field.int32_value;
      field = m_field_list[1]; 
      this.ill_on = field.int32_value;
    }
  };
}
