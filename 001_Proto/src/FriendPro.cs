/*
 * Friend-list request and push messages, each mirroring its public fields onto the fixed
 * ProtoField slots (m_field_list) it inherits from ProtoMessage. A constructor sets the slot
 * count, calls init_fields, then reset, which gives every slot its type code and a zero or empty
 * value. Serialize copies the public fields into their slots and hands off to serialize_stream.
 * Deserialize calls reset, then unserialize_stream, then copies the slots back into the fields.
 * Dispose hands the instance back to ProtoFactory's pool under its class name. Slots are matched
 * to fields only by index, so reset, Serialize and Deserialize must agree on that order.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 10100150 请求好友列表
	/// </summary>
	public class Proto10100150 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int friend_type;									// 好友类型

		/// <summary>
		/// The slot count is set before init_fields, and reset runs after it because reset writes
		/// into m_field_list[0] at once. The count must equal the number of slots that reset,
		/// Serialize and Deserialize index.
		/// </summary>
		public Proto10100150()
		{
			m_field_size = 1;
			init_fields ();
			reset();
		}

		/// <summary>
		/// Puts the field and its slot back to defaults. It runs from the constructor and at the
		/// start of every Deserialize. Type code 1 is the code these classes pair with int32_value.
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			friend_type = 0;
		}

		/// <summary>
		/// Gives this instance back to the factory pool, keyed by the class name. It clears nothing
		/// itself, so the values stay until the next reset or Deserialize.
		/// </summary>
		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto10100150>("Proto10100150", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = friend_type;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a slot the stream leaves unwritten reads back as the zero
			// default, not as a value left from an earlier message on this pooled instance.
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			friend_type = field.int32_value;
		}
	}

	/// <summary>
	/// 10100151 请求添加好友
	/// </summary>
	public class Proto10100151 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// After reset this list is shared by reference with slot 0. Deserialize replaces it with
		/// the list the slot held, so an outside reference taken before a Deserialize no longer
		/// points at the message's ids.
		/// </summary>
		public List<long> role_id = new List<long>();									// 角色ID
		public int friend_type;									// 好友类型

		public Proto10100151()
		{
			m_field_size = 2;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			// Code 102 is the code these classes pair with a List<long> kept in object_value.
			field.field_type = 102;
			role_id.Clear();
			// Binds the slot to role_id only when the slot is empty. If the slot still holds a
			// list, that list is emptied in place instead, so no old ids carry into a new message.
			if(null == field.object_value){
				field.object_value = role_id;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			friend_type = 0;
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto10100151>("Proto10100151", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Rebinds role_id on every call, because Deserialize replaces the list instance and
			// leaves the slot null.
			m_field_list[0].object_value = role_id;
			m_field_list[1].int32_value = friend_type;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			// Adopts the slot's list as role_id instead of copying it. The as-cast gives null if
			// the slot holds anything other than a List<long>.
			role_id = field.object_value as List<long>;
			// Detaches the slot so the message alone holds the adopted list. The next reset sees
			// null and binds the slot to role_id again.
			field.object_value = null;
			field = m_field_list[1];
			friend_type = field.int32_value;
		}
	}

	/// <summary>
	/// 10100152 请求删除好友
	/// </summary>
	public class Proto10100152 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<long> role_id = new List<long>();									// 好友角色ID集合
		/// <summary>
		/// Sent in slot 1 as an int32, after the id list in slot 0.
		/// </summary>
		public int src_friend_type;								// 源好友类型

		public Proto10100152()
		{
			m_field_size = 2;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 102;
			role_id.Clear();
			if(null == field.object_value){
				field.object_value = role_id;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			src_friend_type = 0;
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto10100152>("Proto10100152", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = role_id;
			m_field_list[1].int32_value = src_friend_type;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			// Same swap as in the add request: role_id becomes the decoded list and slot 0 is
			// emptied.
			role_id = field.object_value as List<long>;
			field.object_value = null;
			field = m_field_list[1];
			src_friend_type = field.int32_value;
		}
	}

	/// <summary>
	/// 10100153 搜索好友
	/// </summary>
	public class Proto10100153 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Starts as an empty string rather than null, and reset restores that, so a fresh or reset
		/// instance writes an empty string into slot 0.
		/// </summary>
		public string name = "";										// 角色名称

		public Proto10100153()
		{
			m_field_size = 1;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			// Code 7 is the code paired with string_value.
			field.field_type = 7;
			field.string_value = "";
			name = "";
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto10100153>("Proto10100153", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = name;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			name = field.string_value;
		}
	}

	/// <summary>
	/// 50100150 推送好友列表
	/// </summary>
	public class Proto50100150 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// reset calls Dispose on each element before clearing the list. An element kept elsewhere
		/// past the next reset or Deserialize has therefore already been disposed.
		/// </summary>
		public List<ProtoFriendList> friend_list = new List<ProtoFriendList>();						// 好友列表

		public Proto50100150()
		{
			m_field_size = 1;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			// Code 108 marks a list of nested messages, and field_type_name gives the element
			// class by name.
			field.field_type = 108;
			field.field_type_name = "ProtoFriendList";
			// Disposes each element, then clears the list. On a fresh instance the null and Count
			// checks skip the loop.
			if(null != friend_list && friend_list.Count > 0){
				for(int i = 0; i < friend_list.Count; ++i){
					friend_list[i].Dispose();
				}
				friend_list.Clear();
			}
			// Unlike the id lists, friend_list keeps one instance for the message's whole life.
			// The slot is bound to it when empty; otherwise the slot's current list is emptied.
			if(null == field.object_value){
				field.object_value = friend_list;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto50100150>("Proto50100150", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Rebinds friend_list, because Deserialize leaves the slot null.
			m_field_list[0].object_value = friend_list;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			// Takes the list that unserialize_stream left in the slot and detaches it. If the cast
			// yields null, friend_list stays empty from reset.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(null != list){
				// Copies the elements instead of adopting the list. With 3 decoded entries,
				// friend_list ends with those 3 and the decoded list is emptied, so each element
				// has one holder.
				for (int i = 0; i < list.Count;++i){
					friend_list.Add(list[i] as ProtoFriendList);
				}
				list.Clear();
			}
		}
	}

	/// <summary>
	/// 50100151 推送更改好友（已经删除）
	/// </summary>
	public class Proto50100151 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// This list is swapped in whole on Deserialize, like the other id lists, while friend_info
		/// in slot 3 is copied element by element.
		/// </summary>
		public List<long> role_id = new List<long>();									// 角色ID
		public int src_friend_type;								// 源好友类型
		public int des_friend_type;								// 目的好友类型
		public List<ProtoFriendInfo> friend_info = new List<ProtoFriendInfo>();						// 好友信息

		public Proto50100151()
		{
			// Four slots in this order: ids, source type, destination type, friend info. Every
			// method here uses the same indexes.
			m_field_size = 4;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 102;
			role_id.Clear();
			if(null == field.object_value){
				field.object_value = role_id;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			src_friend_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			des_friend_type = 0;
			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "ProtoFriendInfo";
			if(null != friend_info && friend_info.Count > 0){
				for(int i = 0; i < friend_info.Count; ++i){
					friend_info[i].Dispose();
				}
				friend_info.Clear();
			}
			if(null == field.object_value){
				field.object_value = friend_info;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto50100151>("Proto50100151", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = role_id;
			m_field_list[1].int32_value = src_friend_type;
			m_field_list[2].int32_value = des_friend_type;
			m_field_list[3].object_value = friend_info;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			// The decoded id list replaces role_id, and its slot is emptied, before the two int32
			// slots are read.
			role_id = field.object_value as List<long>;
			field.object_value = null;
			field = m_field_list[1];
			src_friend_type = field.int32_value;
			field = m_field_list[2];
			des_friend_type = field.int32_value;
			field = m_field_list[3];
			// Friend info entries are copied into friend_info, which keeps its instance; the
			// decoded list is then emptied.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(null != list){
				for (int i = 0; i < list.Count;++i){
					friend_info.Add(list[i] as ProtoFriendInfo);
				}
				list.Clear();
			}
		}
	}

	/// <summary>
	/// 50100152 推送删除好友 
	/// </summary>
	public class Proto50100152 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0 of this push. Deserialize swaps in the decoded list, just as role_id is swapped
		/// in the requests.
		/// </summary>
		public List<long> role_set = new List<long>();									// 角色ID集合

		public Proto50100152()
		{
			m_field_size = 1;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 102;
			role_set.Clear();
			if(null == field.object_value){
				field.object_value = role_set;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto50100152>("Proto50100152", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = role_set;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list[0];
			role_set = field.object_value as List<long>;
			field.object_value = null;
		}
	}

	/// <summary>
	/// 50100153 推送好友申请列表
	/// </summary>
	public class Proto50100153 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Elements are disposed on each reset. Deserialize fills this list from the decoded one
		/// and then empties that one.
		/// </summary>
		public List<ProtoFriendInfo> friend_info = new List<ProtoFriendInfo>();						// 申请好友(申请我的加为好友)

		public Proto50100153()
		{
			m_field_size = 1;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoFriendInfo";
			if(null != friend_info && friend_info.Count > 0){
				for(int i = 0; i < friend_info.Count; ++i){
					friend_info[i].Dispose();
				}
				friend_info.Clear();
			}
			if(null == field.object_value){
				field.object_value = friend_info;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto50100153>("Proto50100153", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = friend_info;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(null != list){
				for (int i = 0; i < list.Count;++i){
					friend_info.Add(list[i] as ProtoFriendInfo);
				}
				list.Clear();
			}
		}
	}

	/// <summary>
	/// 50100154 推送黑名单列表 
	/// </summary>
	public class Proto50100154 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Handled exactly like the list in the previous push; only the class differs.
		/// </summary>
		public List<ProtoFriendInfo> friend_info = new List<ProtoFriendInfo>();						// 黑名单列表(我拉黑的)

		public Proto50100154()
		{
			m_field_size = 1;
			init_fields ();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoFriendInfo";
			if(null != friend_info && friend_info.Count > 0){
				for(int i = 0; i < friend_info.Count; ++i){
					friend_info[i].Dispose();
				}
				friend_info.Clear();
			}
			if(null == field.object_value){
				field.object_value = friend_info;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose (){
			ProtoFactory.Instance().recycle_instance<Proto50100154>("Proto50100154", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = friend_info;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream (stream);

			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list[0];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if(null != list){
				for (int i = 0; i < list.Count;++i){
					friend_info.Add(list[i] as ProtoFriendInfo);
				}
				list.Clear();
			}
		}
	}
}
