/*
 * Pooled message with three 32-bit integers, monster_id, scene_id and flag, mapped to slots 0, 1
 * and 2 of the inherited m_field_list. Serialize copies the members into their slots and calls
 * serialize_stream. Deserialize resets, reads, and copies the slots back in the same order.
 */
using Proto;
using System;

namespace Proto
{
  //枭雄降临，挑战boss
  public class Proto10402111 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int monster_id;
    public int scene_id;
    public int flag;

    public Proto10402111() : base()
    { 
      // Three slots because reset, Serialize and Deserialize address indexes 0 to 2. Adding a
      // member means raising this count and extending all three methods with the next index.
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
      this.monster_id = 0;
      field = m_field_list[1]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.scene_id = 0;
      field = m_field_list[2]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.flag = 0;
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10402111>("Proto10402111", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.monster_id;
      m_field_list[1].int32_value = this.scene_id;
      m_field_list[2].int32_value = this.flag;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0]; 
      this.monster_id = field.int32_value;
      field = m_field_list[1]; 
      this.scene_id = field.int32_value;
      field = m_field_list[2]; 
      this.flag = field.int32_value;
    }
  };
}
