/*
 * Pooled message whose slot 0 carries a list of ProtoTeamer children owned by role_list. reset
 * disposes them, Serialize lends role_list to the slot by reference, and Deserialize moves the
 * decoded children in and sets the slot to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto50100404:ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoTeamer> role_list = new List<ProtoTeamer>();//队员列表
		
		public Proto50100404()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoTeamer";
				
			// Each current child is disposed before the clear, so none is dropped from the list
			// without Dispose.
			if(this.role_list!=null&&this.role_list.Count>0)
			{
				for(int i=0;i<this.role_list.Count;i++)
				{
					this.role_list[i].Dispose();
				}
				role_list.Clear();
			}
			if(field.object_value == null)
			field.object_value = this.role_list;
			else
			((IList)field.object_value).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100404>("Proto50100404", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = role_list;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			IList field_value_list = null;
			field = m_field_list[0];
			field_value_list = field.object_value as IList;
			field.object_value = null;

			// Children move into the existing role_list instance and the decoded list is emptied.
			// For example, 2 decoded teamers end as role_list.Count 2 and an empty decoded list.
			if ( field_value_list != null )
			{
				for( int i=0;i<field_value_list.Count;i++)
				{
					role_list.Add(field_value_list[i] as ProtoTeamer);
				}
				field_value_list.Clear();
			}
		}
	}
 }
