/*
 * A page of ranking data: two int32 page counters, a single nested ProtoLMRole (self_info), a list
 * of ProtoLMRole (rank_list) and a single nested ProtoRoleInfo (first_info). The nested objects
 * come from ProtoFactory at construction. reset resets them in place, empties the list and binds
 * all three to their slots. Serialize hands the five fields to the slots and writes them.
 * Deserialize replaces the nested objects and the list contents with what the read left in the
 * slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400835 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int cur_page;
		public int total_page;
		/// <summary>
		/// Fetched from the factory when the instance is built. reset and Deserialize can later
		/// replace it.
		/// </summary>
		public ProtoLMRole self_info = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
		public List<ProtoLMRole> rank_list = new List<ProtoLMRole>();
		public ProtoRoleInfo first_info = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		public Proto50400835(): base() 
		{
			this.m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			this.cur_page = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			this.total_page = 0;
			ProtoField field2 = m_field_list[2];
			field2.field_type = 8;
			field2.field_type_name = "ProtoLMRole";
			// An existing self_info is reset in place, and only a null one is fetched again from
			// the factory. The slot then points at whichever object is current.
			if( this.self_info != null )
			{
				this.self_info.reset();
			}
			else
			{
				this.self_info = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
			}
			field2.object_value = this.self_info;
			ProtoField field3 = m_field_list[3];
			field3.field_type = 108;
			field3.field_type_name = "ProtoLMRole";
			// rank_list elements are disposed and the list is cleared, as with the other list
			// fields.
			if( this.rank_list != null && this.rank_list.Count > 0 )
			{
				for( int i = 0; i < this.rank_list.Count; ++i )
				{
					this.rank_list[i].Dispose();
				}
				this.rank_list.Clear();
			}
			// An empty slot 3 is bound to rank_list, and a slot that already holds a list has it
			// cleared.
			if( field3.object_value == null )
			{
				field3.object_value = this.rank_list;
			}
			else
			{
				( field3.object_value as IList ).Clear();
			}

			ProtoField field4 = m_field_list[4];
			field4.field_type = 8;
			field4.field_type_name = "ProtoRoleInfo";
			if( this.first_info != null )
			{
				this.first_info.reset();
			}
			else
			{
				this.first_info = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
			}
			field4.object_value = this.first_info;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400835>("Proto50400835", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int32_value = this.cur_page;
			( m_field_list[1] as ProtoField ).int32_value = this.total_page;
			( m_field_list[2] as ProtoField ).object_value = this.self_info;
			( m_field_list[3] as ProtoField ).object_value = this.rank_list;
			( m_field_list[4] as ProtoField ).object_value = this.first_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			IList protoArray = null;
			protoField = m_field_list[0] as ProtoField;
			this.cur_page = protoField.int32_value;
			protoField = m_field_list[1] as ProtoField;
			this.total_page = protoField.int32_value;
			protoField = m_field_list[2] as ProtoField;
			// The current self_info is disposed and replaced by the object the read left in slot
			// 2. If that is null or not a ProtoLMRole, self_info becomes null, and the next reset
			// fetches a fresh one.
			if( this.self_info != null )
			{
				this.self_info.Dispose();
			}
			this.self_info = protoField.object_value as ProtoLMRole;
			protoField.object_value = null;
			protoField = m_field_list[3] as ProtoField;
			// The rank entries are taken out of slot 3, appended to rank_list and cleared from the
			// taken list, and the slot is left null.
			protoArray = protoField.object_value as IList;
			protoField.object_value = null;
			if( protoArray != null )
			{
				for( int i = 0; i < protoArray.Count; ++i )
				{
					this.rank_list.Add( protoArray[i] as ProtoLMRole );
				}
				protoArray.Clear();
			}
			protoField = m_field_list[4] as ProtoField;
			// first_info goes through the same dispose-and-replace steps with slot 4.
			if( this.first_info != null )
			{
				this.first_info.Dispose();
			}
			this.first_info = protoField.object_value as ProtoRoleInfo;
			protoField.object_value = null;
		}
	}
}
