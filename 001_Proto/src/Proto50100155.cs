/*
 * Carries one nested ProtoFriendInfo object in slot 0, passed to the slot by reference in
 * Serialize. The member is created from ProtoFactory at field initialization, which runs before
 * the constructor calls reset, so reset normally finds it and resets it in place.
 */
using System;

namespace Proto
{
	public class Proto50100155 : ProtoMessage,IDisposable,IObjectInPool
	{
		public ProtoFriendInfo	friend_info = ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;
		
		public Proto50100155()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoFriendInfo";
			if(this.friend_info != null)
			{
				this.friend_info.reset();
			}
			else
			{
				// Reached when an earlier Deserialize left friend_info null, for example when the
				// slot did not hold a ProtoFriendInfo.
				this.friend_info = ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;
			}
			field.object_value = this.friend_info;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100155>("Proto50100155", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].object_value = this.friend_info;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// 从缓冲区反序列化
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[(int)(0)];
			if(this.friend_info != null)
			{
				// The old friend_info is disposed before the decoded object replaces it, and the
				// slot is nulled afterward so only the member refers to it.
				this.friend_info.Dispose();
			}
			this.friend_info = field.object_value as ProtoFriendInfo;
			field.object_value = null;
		}
	}
	
}
