/*
 * Pooled message of three 32-bit integers, is_upgrade, cur_lvl and ill_id, held in slots 0, 1 and
 * 2. Serialize copies each into its slot and calls serialize_stream. Deserialize zeroes everything
 * through reset, reads the stream, then copies the slots out.
 */
using Proto;
using System;

namespace Proto
{
  //新秀指南 点击固疾
  public class Proto51402506 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int is_upgrade;
    public int cur_lvl;
    public int ill_id;

    public Proto51402506() : base()
    { 
      m_field_size = 3;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.is_upgrade = 0;
      field = m_field_list[1]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.cur_lvl = 0;
      field = m_field_list[2]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.ill_id = 0;
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51402506>("Proto51402506", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.is_upgrade;
      m_field_list[1].int32_value = this.cur_lvl;
      m_field_list[2].int32_value = this.ill_id;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      // The reset comes before reading, so a recycled instance starts from zeros rather than its
      // last values.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0]; 
      // Each member is read from the same index Serialize wrote it to; keep the indexes paired
      // across both methods.
      this.is_upgrade = field.int32_value;
      field = m_field_list[1]; 
      this.cur_lvl = field.int32_value;
      field = m_field_list[2]; 
      this.ill_id = field.int32_value;
    }
  };
}
