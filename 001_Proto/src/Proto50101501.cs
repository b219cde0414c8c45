/*
 * A twelve-slot message that mixes int32, int64 and string values with two lists of pooled
 * objects, teamer_info and win_teamer. reset zeroes the scalars, disposes and clears each list,
 * and binds the list slots. Serialize copies every field into its slot and writes them.
 * Deserialize resets, reads the slots and then moves the list elements from the slots into the
 * typed lists. Dispose recycles the whole message through ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50101501 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int is_create;
		public long team_id;
		public string team_name = "";
		public int team_force;
		public long leader_id;
		/// <summary>
		/// reset disposes the elements held here, so this list owns its ProtoRoleInfo entries.
		/// </summary>
		public List<ProtoRoleInfo> teamer_info = new List<ProtoRoleInfo>();
		public int is_signup;
		public int auto_signup;
		public int auto_accept;
		public List<ProtoTravelTeamer> win_teamer = new List<ProtoTravelTeamer>();
		public long win_team_id;
		public string win_team_name = "";
		public Proto50101501(): base() 
		{
			this.m_field_size = 12;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			this.is_create = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 2;
			field1.int64_value = 0;
			this.team_id = 0;
			ProtoField field2 = m_field_list[2];
			field2.field_type = 7;
			field2.string_value = "";
			this.team_name = "";
			ProtoField field3 = m_field_list[3];
			field3.field_type = 1;
			field3.int32_value = 0;
			this.team_force = 0;
			ProtoField field4 = m_field_list[4];
			field4.field_type = 2;
			field4.int64_value = 0;
			this.leader_id = 0;
			ProtoField field5 = m_field_list[5];
			field5.field_type = 108;
			field5.field_type_name = "ProtoRoleInfo";
			// Each element is disposed before the list is cleared. A null or empty list skips this
			// step.
			if( this.teamer_info != null && this.teamer_info.Count > 0 )
			{
				for( int i = 0; i < this.teamer_info.Count; ++i )
				{
					this.teamer_info[i].Dispose();
				}
				this.teamer_info.Clear();
			}
			// A slot with no list is bound to teamer_info. Otherwise the list it holds is cleared
			// and kept. Deserialize leaves the slot null, so the next reset rebinds it.
			if( field5.object_value == null )
			{
				field5.object_value = this.teamer_info;
			}
			else
			{
				( field5.object_value as IList ).Clear();
			}

			ProtoField field6 = m_field_list[6];
			field6.field_type = 1;
			field6.int32_value = 0;
			this.is_signup = 0;
			ProtoField field7 = m_field_list[7];
			field7.field_type = 1;
			field7.int32_value = 0;
			this.auto_signup = 0;
			ProtoField field8 = m_field_list[8];
			field8.field_type = 1;
			field8.int32_value = 0;
			this.auto_accept = 0;
			ProtoField field9 = m_field_list[9];
			field9.field_type = 108;
			field9.field_type_name = "ProtoTravelTeamer";
			// win_teamer gets the same dispose-then-clear handling as teamer_info.
			if( this.win_teamer != null && this.win_teamer.Count > 0 )
			{
				for( int i = 0; i < this.win_teamer.Count; ++i )
				{
					this.win_teamer[i].Dispose();
				}
				this.win_teamer.Clear();
			}
			if( field9.object_value == null )
			{
				field9.object_value = this.win_teamer;
			}
			else
			{
				( field9.object_value as IList ).Clear();
			}

			ProtoField field10 = m_field_list[10];
			field10.field_type = 2;
			field10.int64_value = 0;
			this.win_team_id = 0;
			ProtoField field11 = m_field_list[11];
			field11.field_type = 7;
			field11.string_value = "";
			this.win_team_name = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101501>("Proto50101501", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int32_value = this.is_create;
			( m_field_list[1] as ProtoField ).int64_value = this.team_id;
			( m_field_list[2] as ProtoField ).string_value = this.team_name;
			( m_field_list[3] as ProtoField ).int32_value = this.team_force;
			( m_field_list[4] as ProtoField ).int64_value = this.leader_id;
			( m_field_list[5] as ProtoField ).object_value = this.teamer_info;
			( m_field_list[6] as ProtoField ).int32_value = this.is_signup;
			( m_field_list[7] as ProtoField ).int32_value = this.auto_signup;
			( m_field_list[8] as ProtoField ).int32_value = this.auto_accept;
			( m_field_list[9] as ProtoField ).object_value = this.win_teamer;
			( m_field_list[10] as ProtoField ).int64_value = this.win_team_id;
			( m_field_list[11] as ProtoField ).string_value = this.win_team_name;
			// Both lists are given to their slots by reference, not copied, before
			// serialize_stream writes all twelve slots.
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			// protoArray is reused for both list slots, 5 and 9.
			IList protoArray = null;
			protoField = m_field_list[0] as ProtoField;
			this.is_create = protoField.int32_value;
			protoField = m_field_list[1] as ProtoField;
			this.team_id = protoField.int64_value;
			protoField = m_field_list[2] as ProtoField;
			this.team_name = protoField.string_value;
			protoField = m_field_list[3] as ProtoField;
			this.team_force = protoField.int32_value;
			protoField = m_field_list[4] as ProtoField;
			this.leader_id = protoField.int64_value;
			protoField = m_field_list[5] as ProtoField;
			// The list the read left in slot 5 is taken and the slot is set to null. Its elements
			// are appended to teamer_info, where `as` turns any element of another type into a
			// null entry, and the taken list is then cleared.
			protoArray = protoField.object_value as IList;
			protoField.object_value = null;
			if( protoArray != null )
			{
				for( int i = 0; i < protoArray.Count; ++i )
				{
					this.teamer_info.Add( protoArray[i] as ProtoRoleInfo );
				}
				protoArray.Clear();
			}
			protoField = m_field_list[6] as ProtoField;
			this.is_signup = protoField.int32_value;
			protoField = m_field_list[7] as ProtoField;
			this.auto_signup = protoField.int32_value;
			protoField = m_field_list[8] as ProtoField;
			this.auto_accept = protoField.int32_value;
			protoField = m_field_list[9] as ProtoField;
			// Slot 9 goes through the same take, append and clear steps, into win_teamer.
			protoArray = protoField.object_value as IList;
			protoField.object_value = null;
			if( protoArray != null )
			{
				for( int i = 0; i < protoArray.Count; ++i )
				{
					this.win_teamer.Add( protoArray[i] as ProtoTravelTeamer );
				}
				protoArray.Clear();
			}
			protoField = m_field_list[10] as ProtoField;
			this.win_team_id = protoField.int64_value;
			protoField = m_field_list[11] as ProtoField;
			this.win_team_name = protoField.string_value;
		}
	}
}
