/*
 * Pooled message with three 32-bit integers and one string: last_tick in slot 0, monster_id in
 * slot 1, name in slot 2 and scene_id in slot 3. Serialize copies the members into the slots
 * before serialize_stream. Deserialize resets, reads the stream, then copies each slot back.
 */
using Proto;
using System;

namespace Proto
{
  //枭雄降临 fb 刷新boss状态
  public class Proto80406019 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int last_tick;
    public int monster_id;
    public System.String name = "";
    public int scene_id;

    public Proto80406019() : base()
    { 
      m_field_size = 4;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.last_tick = 0;
      field = m_field_list[1]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.monster_id = 0;
      field = m_field_list[2]; 
      // The string slot uses PROTO_STRING with string_value and resets to an empty string, not
      // null, like the name member's initializer.
      field.field_type = Proto.ProtoDef.PROTO_STRING; 
      field.string_value = ""; 
      this.name = "";
      field = m_field_list[3]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.scene_id = 0;
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80406019>("Proto80406019", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.last_tick;
      m_field_list[1].int32_value = this.monster_id;
      m_field_list[2].string_value = this.name;
      m_field_list[3].int32_value = this.scene_id;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0]; 
      this.last_tick = field.int32_value;
      field = m_field_list[1]; 
      this.monster_id = field.int32_value;
      field = m_field_list[2]; 
      // name takes the slot's string as read; if the stream left the slot untouched, it still
      // holds the empty string from reset.
      this.name = field.string_value;
      field = m_field_list[3]; 
      this.scene_id = field.int32_value;
    }
  };
}
