/*
 * Pooled message with two 64-bit values, to_player_id and up_player_id, in slots 0 and 1, followed
 * by two 32-bit values, is_ok and star_lvl, in slots 2 and 3. Serialize copies the members into
 * the slots before serialize_stream. Deserialize resets, reads, and copies them back.
 */
using Proto;
using System;

namespace Proto
{
  //90级装备 仙盟培养
  public class Proto80102109 : ProtoMessage, IDisposable, IObjectInPool
  {
    public System.Int64 to_player_id;
    public System.Int64 up_player_id;
    public int is_ok;
    public int star_lvl;

    public Proto80102109() : base()
    { 
      m_field_size = 4;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0]; 
      // Slots 0 and 1 carry PROTO_INT64 and use int64_value, while slots 2 and 3 use PROTO_INT32
      // and int32_value. For each slot, the type set here must match the value member that
      // Serialize and Deserialize use.
      field.field_type = Proto.ProtoDef.PROTO_INT64; 
      field.int64_value = 0; 
      this.to_player_id = 0;
      field = m_field_list[1]; 
      field.field_type = Proto.ProtoDef.PROTO_INT64; 
      field.int64_value = 0; 
      this.up_player_id = 0;
      field = m_field_list[2]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.is_ok = 0;
      field = m_field_list[3]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.star_lvl = 0;
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80102109>("Proto80102109", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = this.to_player_id;
      m_field_list[1].int64_value = this.up_player_id;
      m_field_list[2].int32_value = this.is_ok;
      m_field_list[3].int32_value = this.star_lvl;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0]; 
      this.to_player_id = field.int64_value;
      field = m_field_list[1]; 
      this.up_player_id = field.int64_value;
      field = m_field_list[2]; 
      this.is_ok = field.int32_value;
      field = m_field_list[3]; 
      this.star_lvl = field.int32_value;
    }
  };
}
