///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with three scalar slots (role_id, src_friend_type, des_friend_type) and a
	/// nested ProtoFriendInfo in slot 3, which it holds and returns to the pool when it is
	/// replaced.
	/// </summary>
	public class Proto50100158 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 role_id;
		public Int32 src_friend_type;
		public Int32 des_friend_type;
		/// <summary>
		/// Taken from the factory at construction so reset can reuse it instead of allocating;
		/// reset creates a new one only when this is null.
		/// </summary>
		public ProtoFriendInfo friend_info = ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;
		public Proto50100158()
			: base()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			src_friend_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			des_friend_type = 0;
			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "ProtoFriendInfo";
			// A live nested object is reset in place; a null one, for example after a Deserialize
			// whose slot held something other than a ProtoFriendInfo, is replaced from the
			// factory.
			if (friend_info != null)
			{
				friend_info.reset();
			}
			else
			{
				friend_info = ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;
			}
			field.object_value = friend_info;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100158", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = src_friend_type;
			m_field_list[2].int32_value = des_friend_type;
			m_field_list[3].object_value = friend_info;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			src_friend_type = field.int32_value;
			field = m_field_list[2];
			des_friend_type = field.int32_value;
			field = m_field_list[3];
			// The object held before reading is returned to the pool, then friend_info takes the
			// slot's object and the slot is emptied so it no longer refers to it.
			if (friend_info != null)
			{
				friend_info.Dispose();
			}
			friend_info = field.object_value as ProtoFriendInfo;
			field.object_value = null;
		}
	}
}
