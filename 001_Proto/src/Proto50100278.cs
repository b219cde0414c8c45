/*
 * Pooled message with a single 32-bit flag in slot 0. Serialize copies it in before
 * serialize_stream, and Deserialize copies it back after reset and the stream read.
 */
using Proto;
using System;

namespace Proto
{
  public class Proto50100278 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int flag;

    public Proto50100278() : base()
    { 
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
      this.flag = 0;
    }
    
    public void Dispose()
    {
      // Hands this instance back to ProtoFactory under the key Proto50100278 instead of freeing
      // it.
      ProtoFactory.Instance().recycle_instance<Proto50100278>("Proto50100278", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.flag;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0]; 
      this.flag = field.int32_value;
    }
  };
}
