/*
 * Pooled message of six primitive lists (one of 64-bit values, one of strings, four of 32-bit
 * values) plus a 32-bit ui_type, in seven slots. reset clears each member list and binds any null
 * slot to it, and Serialize points each slot at its member list. Deserialize takes the list object
 * left in each slot as the member itself and detaches the slot. Unlike the object lists in other
 * messages, these elements are not disposed or copied one by one.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  //枭雄降临 fb进入死去的怪物信息
  public class Proto50402109 : ProtoMessage, IDisposable, IObjectInPool
  {
    public List<System.Int64> blood = new List<System.Int64>();
    public List<System.String> name = new List<System.String>();
    public List<System.Int32> follow = new List<System.Int32>();
    public List<System.Int32> relive_tick = new List<System.Int32>();
    public List<System.Int32> monster_id = new List<System.Int32>();
    public int ui_type;
    public List<System.Int32> scene_id = new List<System.Int32>();

    public Proto50402109() : base()
    { 
      m_field_size = 7;
      init_fields();
      reset();
    }
    
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0]; 
      // Each list slot gets a numeric type code that follows its element type in this file: the
      // Int64 list uses 102, the String list 107 and the Int32 lists 101. Keep them paired when
      // adding a list.
      field.field_type = 102;
      // The member is cleared directly and the slot's list is cleared too, so both end empty even
      // when they are different list objects.
      this.blood.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.blood;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[1]; 
      field.field_type = 107;
      this.name.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.name;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[2]; 
      field.field_type = 101;
      this.follow.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.follow;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[3]; 
      field.field_type = 101;
      this.relive_tick.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.relive_tick;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[4]; 
      field.field_type = 101;
      this.monster_id.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.monster_id;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field = m_field_list[5]; 
      field.field_type = Proto.ProtoDef.PROTO_INT32; 
      field.int32_value = 0; 
      this.ui_type = 0;
      field = m_field_list[6]; 
      field.field_type = 101;
      this.scene_id.Clear();
      if (null == field.object_value)
      {
        field.object_value = this.scene_id;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
    }
    
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50402109>("Proto50402109", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = this.blood;
      m_field_list[1].object_value = this.name;
      m_field_list[2].object_value = this.follow;
      m_field_list[3].object_value = this.relive_tick;
      m_field_list[4].object_value = this.monster_id;
      m_field_list[5].int32_value = this.ui_type;
      m_field_list[6].object_value = this.scene_id;
      this.serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0]; 
      // The member becomes the slot's list object itself. If the slot holds no List<Int64>, the as
      // cast leaves blood null.
      this.blood = field.object_value as List<System.Int64>;
      // Nulling the slot lets the next reset rebind it to whichever list blood now refers to.
      field.object_value = null;
      field = m_field_list[1]; 
      this.name = field.object_value as List<System.String>;
      field.object_value = null;
      field = m_field_list[2]; 
      this.follow = field.object_value as List<System.Int32>;
      field.object_value = null;
      field = m_field_list[3]; 
      this.relive_tick = field.object_value as List<System.Int32>;
      field.object_value = null;
      field = m_field_list[4]; 
      this.monster_id = field.object_value as List<System.Int32>;
      field.object_value = null;
      field = m_field_list[5]; 
      this.ui_type = field.int32_value;
      field = m_field_list[6]; 
      // scene_id sits in slot 6, after the scalar ui_type in slot 5, so slots are ordered by index
      // and not grouped by kind.
      this.scene_id = field.object_value as List<System.Int32>;
      field.object_value = null;
    }
  };
}
