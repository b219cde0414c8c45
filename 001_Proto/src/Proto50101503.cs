/*
 * A page of ProtoTravelTeam entries together with cur_page and total_page. reset disposes and
 * clears the list, binds it to slot 0 and zeroes the page numbers. Serialize hands the list and
 * the numbers to the slots and writes them. Deserialize resets, reads the slots and moves the list
 * elements out of slot 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50101503 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoTravelTeam> team_list = new List<ProtoTravelTeam>();
		public int cur_page;
		public int total_page;
		public Proto50101503(): base() 
		{
			this.m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 108;
			field0.field_type_name = "ProtoTravelTeam";
			// Each team entry is disposed before the list is cleared, so the entries are owned by
			// this message.
			if( this.team_list != null && this.team_list.Count > 0 )
			{
				for( int i = 0; i < this.team_list.Count; ++i )
				{
					this.team_list[i].Dispose();
				}
				this.team_list.Clear();
			}
			// An empty slot is bound to team_list, and a slot that already holds a list has that
			// list cleared instead.
			if( field0.object_value == null )
			{
				field0.object_value = this.team_list;
			}
			else
			{
				( field0.object_value as IList ).Clear();
			}

			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			this.cur_page = 0;
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			this.total_page = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101503>("Proto50101503", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).object_value = this.team_list;
			( m_field_list[1] as ProtoField ).int32_value = this.cur_page;
			( m_field_list[2] as ProtoField ).int32_value = this.total_page;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			IList protoArray = null;
			protoField = m_field_list[0] as ProtoField;
			// The slot's list is taken and the slot is set to null. Its elements are appended to
			// team_list, with a wrong-typed element added as null, and the taken list is then
			// emptied.
			protoArray = protoField.object_value as IList;
			protoField.object_value = null;
			if( protoArray != null )
			{
				for( int i = 0; i < protoArray.Count; ++i )
				{
					this.team_list.Add( protoArray[i] as ProtoTravelTeam );
				}
				protoArray.Clear();
			}
			protoField = m_field_list[1] as ProtoField;
			this.cur_page = protoField.int32_value;
			protoField = m_field_list[2] as ProtoField;
			this.total_page = protoField.int32_value;
		}
	}
}
