/*
 * Pooled message with an Int64 id list in slot 0 and an int oper_type in slot 1. The list is
 * passed by reference, never copied: Serialize points slot 0 at role_id, and Deserialize adopts
 * the decoded list as role_id and detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto10100407:ProtoMessage, IDisposable, IObjectInPool
	{
		public List<Int64> role_id = new List<Int64>();//玩家id队列 
		public int oper_type;//类型
		
		public Proto10100407()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 102;
			role_id.Clear();
			// The slot is null after Deserialize, so role_id is re-attached here; otherwise the
			// slot's list is emptied, and after construction or Serialize that list is role_id
			// itself.
			if(field.object_value == null)
			field.object_value = this.role_id;
			else
			((IList)field.object_value).Clear();
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;//类型
			oper_type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100407>("Proto10100407", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = role_id;
			m_field_list[1].int32_value = oper_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.object_value as List<Int64>;
			field.object_value = null;
			field = m_field_list[1];
			oper_type = field.int32_value;
		}
	}
 }
