/*
 * Pairs an int with a list of ProtoFriendInfo messages and maps both onto two slots of
 * m_field_list. The list slot works by reference. reset and Serialize point slot 1 at
 * friends_info. Deserialize takes the list the slot holds after unserialize_stream, copies its
 * elements into friends_info and then detaches it.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoFriendList : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoFriendList()
			{
				m_field_size = 2;

				init_fields();

				reset();
			}

			public int friend_type;

			public List<ProtoFriendInfo> friends_info = new List<ProtoFriendInfo>();

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			friend_type = 0;
		
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoFriendInfo";
			// Dispose is called on each old element before the list is emptied.
			if(friends_info != null && friends_info.Count > 0){
				for(int i=0; i<friends_info.Count; i++){
					friends_info[i].Dispose();
				}
				friends_info.Clear();
			}
			if(field.object_value == null){
				field.object_value = friends_info;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoFriendList>("ProtoFriendList", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = friend_type;
				m_field_list[1].object_value = friends_info;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				friend_type = field.int32_value;
				field = m_field_list[1];
				System.Collections.IList list1 = field.object_value as System.Collections.IList;
				// The slot is set to null here, so the next reset finds it empty and reattaches
				// friends_info. The as cast adds any element that is not a ProtoFriendInfo as
				// null.
				field.object_value = null;
				if(list1 != null){
					for(int i=0; i<list1.Count; i++){
						friends_info.Add(list1[i] as ProtoFriendInfo);
					}
					list1.Clear();
				}
			
				
			}
		}
}
