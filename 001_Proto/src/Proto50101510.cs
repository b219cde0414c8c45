/*
 * Carries team_id as a 64-bit value, team_name and server_name as strings, and a list of pooled
 * ProtoTeamer objects. reset zeroes the scalars and disposes and clears the list. Serialize copies
 * all four fields into the slots and writes them. Deserialize resets, reads the slots and moves
 * the list elements out of slot 3.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50101510 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long team_id;
		public string team_name = "";
		public string server_name = "";
		public List<ProtoTeamer> teamer_list = new List<ProtoTeamer>();
		public Proto50101510(): base() 
		{
			this.m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 2;
			field0.int64_value = 0;
			this.team_id = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 7;
			field1.string_value = "";
			this.team_name = "";
			ProtoField field2 = m_field_list[2];
			field2.field_type = 7;
			field2.string_value = "";
			this.server_name = "";
			ProtoField field3 = m_field_list[3];
			field3.field_type = 108;
			field3.field_type_name = "ProtoTeamer";
			// The list owns its elements: each one is disposed before the list is cleared.
			if( this.teamer_list != null && this.teamer_list.Count > 0 )
			{
				for( int i = 0; i < this.teamer_list.Count; ++i )
				{
					this.teamer_list[i].Dispose();
				}
				this.teamer_list.Clear();
			}
			// Slot 3 is bound to teamer_list if it is empty. If it already holds a list, that list
			// is cleared and kept.
			if( field3.object_value == null )
			{
				field3.object_value = this.teamer_list;
			}
			else
			{
				( field3.object_value as IList ).Clear();
			}

		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101510>("Proto50101510", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int64_value = this.team_id;
			( m_field_list[1] as ProtoField ).string_value = this.team_name;
			( m_field_list[2] as ProtoField ).string_value = this.server_name;
			( m_field_list[3] as ProtoField ).object_value = this.teamer_list;
			// The list reaches the slot by reference, so the written contents are the ones present
			// at this call.
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			IList protoArray = null;
			protoField = m_field_list[0] as ProtoField;
			this.team_id = protoField.int64_value;
			protoField = m_field_list[1] as ProtoField;
			this.team_name = protoField.string_value;
			protoField = m_field_list[2] as ProtoField;
			this.server_name = protoField.string_value;
			protoField = m_field_list[3] as ProtoField;
			// The list the read left in slot 3 is detached from the slot, its elements are
			// appended to teamer_list, and it is cleared. If the slot holds no list, teamer_list
			// stays empty.
			protoArray = protoField.object_value as IList;
			protoField.object_value = null;
			if( protoArray != null )
			{
				for( int i = 0; i < protoArray.Count; ++i )
				{
					this.teamer_list.Add( protoArray[i] as ProtoTeamer );
				}
				protoArray.Clear();
			}
		}
	}
}
