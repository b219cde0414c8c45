/*
 * Pooled message with one 32-bit integer, ui_type, kept in slot 0 of the inherited m_field_list.
 * Serialize copies ui_type into that slot before serialize_stream runs. Deserialize resets, reads
 * the stream, then copies the slot back into ui_type.
 */
using Proto;
using System;

namespace Proto
{
  //枭雄降临 请求死去的怪物信息
  public class Proto10402109 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int ui_type;

    public Proto10402109() : base()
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
      this.ui_type = 0;
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10402109>("Proto10402109", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.ui_type;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      // Resetting first zeroes both the slot and ui_type before the stream is read.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0]; 
      this.ui_type = field.int32_value;
    }
  };
}
