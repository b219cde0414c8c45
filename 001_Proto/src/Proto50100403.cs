/*
 * Pooled message holding ProtoTeamer children in slot 0. reset disposes the children, Serialize
 * lends role_list to the slot, and Deserialize moves the decoded children into role_list and
 * detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
public class Proto50100403:ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoTeamer> role_list = new List<ProtoTeamer>();//队员列表
		
		public Proto50100403()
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
			ProtoFactory.Instance().recycle_instance<Proto50100403>("Proto50100403", this);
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

			// Children are appended to role_list, which stays the same list instance, and then the
			// decoded list is emptied. With role_list cleared by reset, a decoded list of 3
			// teamers leaves role_list with 3 and the decoded list with 0.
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
