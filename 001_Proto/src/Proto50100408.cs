/*
 * Pooled message whose only content is an Int64 id list in slot 0. The list is lent to the slot by
 * reference on Serialize and adopted from it on Deserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto50100408:ProtoMessage, IDisposable, IObjectInPool
	{
		public List<Int64> role_id = new List<Int64>();//玩家id队列  
		
		public Proto50100408()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 102;
			role_id.Clear();
			if(field.object_value == null)
			field.object_value = this.role_id;
			else
			((IList)field.object_value).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100408>("Proto50100408", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = role_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The decoded list becomes role_id and the slot is set to null, so the next reset
			// re-attaches role_id instead of clearing a list this message now owns.
			role_id = field.object_value as List<Int64>;
			field.object_value = null;
		}
	}
 }
