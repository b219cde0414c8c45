/*
 * Defines pooled message classes that each mirror a fixed set of public fields into the base
 * class's m_field_list slots for encoding and decoding. Each constructor sets m_field_size, calls
 * init_fields, then calls reset, which gives every slot a type code and zeroes both the slot and
 * its matching public field. Serialize copies the public fields into their slots by position and
 * then calls serialize_stream. Deserialize calls reset, calls unserialize_stream, and copies the
 * slots back into the fields. List and nested-message slots share objects with the fields, and
 * Deserialize detaches those objects from the slot once it has taken them.
 */
namespace Proto {
	/// <summary>
	/// Four int32 fields map to slots 0 to 3 in declaration order: is_grade, Ill_id, ill_lvl and
	/// ser_type. The slot index, not the field name, ties each field to its place in what
	/// serialize_stream writes and unserialize_stream reads.
	/// </summary>
	public class Proto51400908:ProtoMessage, System.IDisposable, IObjectInPool {
		public int is_grade;
		public int Ill_id;
		public int ill_lvl;
		public int ser_type;

		//--------------------------初始化------------------------------
		public Proto51400908() {
			// m_field_size is set before init_fields, and reset then reads m_field_list[0] through
			// [3], so the slot list must already hold four entries when reset runs from the
			// constructor.
			m_field_size = 4;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			// Every slot in this class gets type code 1 and an int32_value of 0. In this file,
			// code 1 is always paired with int32_value, and each block sets the slot before
			// zeroing the matching public field.
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.is_grade = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.Ill_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;

			this.ill_lvl = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;

			this.ser_type = 0;
		}

		/// <summary>
		/// Hands this instance to ProtoFactory under the name "Proto51400908". The generic argument
		/// and the name string both refer to this class. Dispose clears no fields itself.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51400908 >("Proto51400908", this);
		}

		/// <summary>
		/// The slots are rewritten from the public fields on every call, so the encoded values are
		/// whatever the fields hold at that moment. serialize_stream runs only after all four slots
		/// are filled.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.is_grade;
			m_field_list[1].int32_value = this.Ill_id;
			m_field_list[2].int32_value = this.ill_lvl;
			m_field_list[3].int32_value = this.ser_type;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			// reset comes first so each slot starts at code 1 and value 0. If unserialize_stream
			// leaves a slot unwritten, that slot is copied back as 0 rather than as a value left
			// over from an earlier decode.
			reset();

			unserialize_stream(stream);
			// The slots are read back in the same index order that Serialize wrote them. For
			// example, a decoded slot 2 holding 7 ends up as ill_lvl = 7.
			ProtoField field = null;
			field = m_field_list[0];
			this.is_grade = field.int32_value;
			field = m_field_list[1];
			this.Ill_id = field.int32_value;
			field = m_field_list[2];
			this.ill_lvl = field.int32_value;
			field = m_field_list[3];
			this.ser_type = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// Two int32 fields: servant_id in slot 0 and ser_type in slot 1. This class follows the same
	/// construct, reset, encode and decode path as the four-field class above, with m_field_size 2.
	/// </summary>
	public class Proto11400909:ProtoMessage, System.IDisposable, IObjectInPool {
		public int servant_id;
		public int ser_type;

		//--------------------------初始化------------------------------
		public Proto11400909() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.servant_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.ser_type = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto11400909 >("Proto11400909", this);
		}

		/// <summary>
		/// Both slots are overwritten from the fields before serialize_stream runs. For example,
		/// servant_id 12 and ser_type 3 go out as slot values 12 and 3.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.servant_id;
			m_field_list[1].int32_value = this.ser_type;

			serialize_stream(stream);
		}

		/// <summary>
		/// Because reset zeroes both slots first, if unserialize_stream fills only slot 0, then
		/// ser_type stays 0 after the copy-back.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.servant_id = field.int32_value;
			field = m_field_list[1];
			this.ser_type = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// skill_id sits in slot 0 and ser_typr in slot 1, both int32 with type code 1. Code that reads
	/// or writes the second value must use the field name ser_typr exactly as declared.
	/// </summary>
	public class Proto11400910:ProtoMessage, System.IDisposable, IObjectInPool {
		public int skill_id;
		public int ser_typr;

		//--------------------------初始化------------------------------
		public Proto11400910() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.skill_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.ser_typr = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto11400910 >("Proto11400910", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.skill_id;
			m_field_list[1].int32_value = this.ser_typr;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.skill_id = field.int32_value;
			field = m_field_list[1];
			this.ser_typr = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// Three int32 fields: skill_id, skill_lvl and ser_type, in slots 0, 1 and 2.
	/// </summary>
	public class Proto51400910:ProtoMessage, System.IDisposable, IObjectInPool {
		public int skill_id;
		public int skill_lvl;
		public int ser_type;

		//--------------------------初始化------------------------------
		public Proto51400910() {
			// m_field_size must equal the highest slot index used plus one. reset, Serialize and
			// Deserialize all index slots 0 to 2, so the value here is 3.
			m_field_size = 3;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.skill_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.skill_lvl = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;

			this.ser_type = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51400910 >("Proto51400910", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.skill_id;
			m_field_list[1].int32_value = this.skill_lvl;
			m_field_list[2].int32_value = this.ser_type;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.skill_id = field.int32_value;
			field = m_field_list[1];
			this.skill_lvl = field.int32_value;
			field = m_field_list[2];
			this.ser_type = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// Three int32 slots are followed by slot 3, a list of ints with type code 101 that is backed
	/// by equip_index_list. The list travels by reference, not by value.
	/// </summary>
	public class Proto11403811:ProtoMessage, System.IDisposable, IObjectInPool {
		public int wing_rank;
		public int wing_id;
		public int wing_index;
		public System.Collections.Generic.List< int > equip_index_list = new System.Collections.Generic.List< int >() ;

		//--------------------------初始化------------------------------
		public Proto11403811() {
			m_field_size = 4;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_rank = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_index = 0;
			field = m_field_list[3];
			// equip_index_list is cleared first. If slot 3 is empty, the list is attached to it.
			// Otherwise, whatever list the slot already holds is cleared instead. Either way, slot
			// 3 holds an empty list after reset.
			field.field_type = 101;
			equip_index_list.Clear();
			// After a Deserialize, slot 3 is null, so this branch is what reconnects
			// equip_index_list to the slot on the next reset.
			if (field.object_value == null) {
				field.object_value = this.equip_index_list;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto11403811 >("Proto11403811", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.wing_rank;
			m_field_list[1].int32_value = this.wing_id;
			m_field_list[2].int32_value = this.wing_index;
			// Slot 3 is pointed at equip_index_list on every call, because Deserialize leaves the
			// slot null. Without this line, a message that was decoded and then re-encoded would
			// pass no list to serialize_stream.
			m_field_list[3].object_value = this.equip_index_list;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.wing_rank = field.int32_value;
			field = m_field_list[1];
			this.wing_id = field.int32_value;
			field = m_field_list[2];
			this.wing_index = field.int32_value;
			field = m_field_list[3];
			// The decoded list object itself becomes equip_index_list; nothing is copied. The 'as'
			// cast yields null if the slot held anything other than a List<int>.
			equip_index_list = field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;	// 拔下来, 避免被重复利用
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// Mixes slot kinds: int32 (code 1), a double wing_progress (code 6), a list of
	/// ProtoWingPropsInfo messages (code 108), and a single nested ProtoWingAttributes message
	/// (code 8). field_type_name carries the same name string that is passed to create_instance.
	/// </summary>
	public class Proto51403812:ProtoMessage, System.IDisposable, IObjectInPool {
		public int wing_id;
		public double wing_progress;
		public int color;
		public System.Collections.Generic.List< ProtoWingPropsInfo > props_info = new System.Collections.Generic.List< ProtoWingPropsInfo >() ;
		/// <summary>
		/// This field initializer runs before the constructor body, so reset finds attributes
		/// non-null and resets it in place rather than creating a second instance.
		/// </summary>
		public ProtoWingAttributes attributes = ProtoFactory.Instance().create_instance("ProtoWingAttributes") as ProtoWingAttributes;
		public int wing_class;

		//--------------------------初始化------------------------------
		public Proto51403812() {
			m_field_size = 6;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_id = 0;
			field = m_field_list[1];
			field.field_type = 6;
			field.double_value = 0;

			this.wing_progress = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;

			this.color = 0;
			field = m_field_list[3];
			// For a message list, reset first calls Dispose on each element, because props_info
			// owns its pooled elements, and then clears the list. The Count > 0 check skips both
			// steps when the list is already empty.
			field.field_type = 108;
			field.field_type_name = "ProtoWingPropsInfo";
			if (this.props_info != null && this.props_info.Count> 0) {
				for (int i = 0; i < props_info.Count; i++) {
					this.props_info[i].Dispose();
				}
				this.props_info.Clear();
			}
			// Uses the same attach-or-clear rule as the int list: an empty slot receives
			// props_info, and a slot still holding a list has that list cleared.
			if (field.object_value == null) {
				field.object_value = this.props_info;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}

			// The nested message is reset in place if present, or recreated if an earlier
			// Deserialize left attributes null. It is then stored in slot 4 unconditionally, so
			// after reset, slot 4 and attributes refer to the same object.
			field = m_field_list[4];
			field.field_type = 8;
			field.field_type_name = "ProtoWingAttributes";
			if (this.attributes != null) {
				this.attributes.reset();	// array/list/map or message
			}
			else {
				this.attributes = ProtoFactory.Instance().create_instance("ProtoWingAttributes") as ProtoWingAttributes;
			}
			field.object_value = this.attributes;

			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_class = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51403812 >("Proto51403812", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.wing_id;
			// wing_progress travels in double_value, not int32_value, which matches the code 6
			// that reset put on slot 1.
			m_field_list[1].double_value = this.wing_progress;
			m_field_list[2].int32_value = this.color;
			m_field_list[3].object_value = this.props_info;
			m_field_list[4].object_value = this.attributes;
			m_field_list[5].int32_value = this.wing_class;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			this.wing_id = field.int32_value;
			field = m_field_list[1];
			this.wing_progress = field.double_value;
			field = m_field_list[2];
			this.color = field.int32_value;
			field = m_field_list[3];
			// Decoded elements move from the slot's list into props_info, which reset has already
			// emptied. The slot list is then cleared so the same element objects are not held by
			// two lists.
			System.Collections.IList field_list_props_info = field.object_value as System.Collections.IList;
			field.object_value = null;	// 拔下来, 避免被重复利用
			// If the slot holds no IList, the cast gives null and props_info stays empty.
			if(field_list_props_info != null) {
				for (int i = 0; i < field_list_props_info.Count; i++) {
					this.props_info.Add(field_list_props_info[i] as ProtoWingPropsInfo);
				}
				field_list_props_info.Clear();
			}

			field = m_field_list[4];
			// The attributes object that reset placed in slot 4 is disposed before it is replaced
			// by the object unserialize_stream left there. If slot 4 holds no ProtoWingAttributes,
			// attributes becomes null until the next reset recreates it.
			if (this.attributes != null) {
				this.attributes.Dispose();	// array/list/map or message
			}
			this.attributes = field.object_value as ProtoWingAttributes;
			field.object_value = null;	// 拔下来, 避免被重复利用
			field = m_field_list[5];
			this.wing_class = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// The message list need_props_info is slot 0, followed by wing_class and is_chenggong as int32
	/// in slots 1 and 2. The list comes first, so its index is 0 in every method of this class.
	/// </summary>
	public class Proto51403811:ProtoMessage, System.IDisposable, IObjectInPool {
		public System.Collections.Generic.List< ProtoWingPropsInfo > need_props_info = new System.Collections.Generic.List< ProtoWingPropsInfo >() ;
		public int wing_class;
		public int is_chenggong;

		//--------------------------初始化------------------------------
		public Proto51403811() {
			m_field_size = 3;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoWingPropsInfo";
			// Each element is disposed before Clear because the list holds pooled messages; Clear
			// alone would skip each element's Dispose call.
			if (this.need_props_info != null && this.need_props_info.Count> 0) {
				for (int i = 0; i < need_props_info.Count; i++) {
					this.need_props_info[i].Dispose();
				}
				this.need_props_info.Clear();
			}
			if (field.object_value == null) {
				field.object_value = this.need_props_info;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_class = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;

			this.is_chenggong = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51403811 >("Proto51403811", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = this.need_props_info;
			m_field_list[1].int32_value = this.wing_class;
			m_field_list[2].int32_value = this.is_chenggong;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			// need_props_info is empty after reset, so the loop leaves it holding exactly the
			// decoded elements in index order. For example, three decoded entries give Count 3,
			// with element 0 first.
			System.Collections.IList field_list_need_props_info = field.object_value as System.Collections.IList;
			field.object_value = null;	// 拔下来, 避免被重复利用
			if(field_list_need_props_info != null) {
				for (int i = 0; i < field_list_need_props_info.Count; i++) {
					this.need_props_info.Add(field_list_need_props_info[i] as ProtoWingPropsInfo);
				}
				field_list_need_props_info.Clear();
			}
			field = m_field_list[1];
			this.wing_class = field.int32_value;
			field = m_field_list[2];
			this.is_chenggong = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// A single slot holding a list of ProtoWingSynthesisInfo messages (code 108).
	/// </summary>
	public class Proto51403810:ProtoMessage, System.IDisposable, IObjectInPool {
		public System.Collections.Generic.List< ProtoWingSynthesisInfo > wing_synthesis_info = new System.Collections.Generic.List< ProtoWingSynthesisInfo >() ;

		//--------------------------初始化------------------------------
		public Proto51403810() {
			m_field_size = 1;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoWingSynthesisInfo";
			// Entries from the last decode are disposed here, so after reset the caller should no
			// longer use any element it took from wing_synthesis_info earlier.
			if (this.wing_synthesis_info != null && this.wing_synthesis_info.Count> 0) {
				for (int i = 0; i < wing_synthesis_info.Count; i++) {
					this.wing_synthesis_info[i].Dispose();
				}
				this.wing_synthesis_info.Clear();
			}
			if (field.object_value == null) {
				field.object_value = this.wing_synthesis_info;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51403810 >("Proto51403810", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			// Attaches the list the caller filled. The elements themselves are encoded by
			// serialize_stream, not here.
			m_field_list[0].object_value = this.wing_synthesis_info;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			// Ownership of each decoded element passes to wing_synthesis_info. The next reset or
			// Deserialize calls Dispose on every element in it.
			System.Collections.IList field_list_wing_synthesis_info = field.object_value as System.Collections.IList;
			field.object_value = null;	// 拔下来, 避免被重复利用
			if(field_list_wing_synthesis_info != null) {
				for (int i = 0; i < field_list_wing_synthesis_info.Count; i++) {
					this.wing_synthesis_info.Add(field_list_wing_synthesis_info[i] as ProtoWingSynthesisInfo);
				}
				field_list_wing_synthesis_info.Clear();
			}
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// panacez_index and ser_type are int32 slots 0 and 1.
	/// </summary>
	public class Proto11400913:ProtoMessage, System.IDisposable, IObjectInPool {
		public int panacez_index;
		public int ser_type;

		//--------------------------初始化------------------------------
		public Proto11400913() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.panacez_index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.ser_type = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto11400913 >("Proto11400913", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			// Slot 0 takes panacez_index and slot 1 takes ser_type; swapping these two lines would
			// exchange the values on the wire.
			m_field_list[0].int32_value = this.panacez_index;
			m_field_list[1].int32_value = this.ser_type;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.panacez_index = field.int32_value;
			field = m_field_list[1];
			this.ser_type = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// pack_index and is_try_out_wing are both int32 with code 1. The second travels as a plain
	/// number, with no 1/0 mapping like the bool fields use.
	/// </summary>
	public class Proto11403814:ProtoMessage, System.IDisposable, IObjectInPool {
		public int pack_index;
		public int is_try_out_wing;

		//--------------------------初始化------------------------------
		public Proto11403814() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.pack_index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.is_try_out_wing = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto11403814 >("Proto11403814", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.pack_index;
			m_field_list[1].int32_value = this.is_try_out_wing;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.pack_index = field.int32_value;
			field = m_field_list[1];
			this.is_try_out_wing = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// One int32 slot holding wing_id.
	/// </summary>
	public class Proto51403814:ProtoMessage, System.IDisposable, IObjectInPool {
		public int wing_id;

		//--------------------------初始化------------------------------
		public Proto51403814() {
			m_field_size = 1;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_id = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51403814 >("Proto51403814", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.wing_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.wing_id = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// The same single int32 wing_id slot as the class above, recycled under its own pool name.
	/// </summary>
	public class Proto51403815:ProtoMessage, System.IDisposable, IObjectInPool {
		public int wing_id;

		//--------------------------初始化------------------------------
		public Proto51403815() {
			m_field_size = 1;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_id = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51403815 >("Proto51403815", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.wing_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.wing_id = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// Six slots. There are two bools, open_task in slot 1 and complete_task in slot 4, with code
	/// 10 and carried in int32_value. Slot 3 holds a ProtoPairObj list.
	/// </summary>
	public class Proto51403901:ProtoMessage, System.IDisposable, IObjectInPool {
		public int profession;
		public bool open_task;
		public int task_step;
		public System.Collections.Generic.List< ProtoPairObj > profession_task = new System.Collections.Generic.List< ProtoPairObj >() ;
		public bool complete_task;
		public int star_line;

		//--------------------------初始化------------------------------
		public Proto51403901() {
			m_field_size = 6;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.profession = 0;
			field = m_field_list[1];
			// The bool slots use code 10 but store their value in int32_value, so reset zeroes
			// int32_value for them as it does for int slots.
			field.field_type = 10;
			field.int32_value = 0;

			this.open_task = false;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;

			this.task_step = 0;
			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// Each ProtoPairObj is disposed before Clear, following the same ownership rule as the
			// other message lists.
			if (this.profession_task != null && this.profession_task.Count> 0) {
				for (int i = 0; i < profession_task.Count; i++) {
					this.profession_task[i].Dispose();
				}
				this.profession_task.Clear();
			}
			if (field.object_value == null) {
				field.object_value = this.profession_task;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[4];
			field.field_type = 10;
			field.int32_value = 0;

			this.complete_task = false;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;

			this.star_line = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51403901 >("Proto51403901", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.profession;
			// Bools go out as 1 or 0. Deserialize maps any nonzero value back to true, so a
			// decoded 2 gives open_task = true.
			m_field_list[1].int32_value = this.open_task ? 1 : 0;
			m_field_list[2].int32_value = this.task_step;
			m_field_list[3].object_value = this.profession_task;
			m_field_list[4].int32_value = this.complete_task ? 1 : 0;
			m_field_list[5].int32_value = this.star_line;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			this.profession = field.int32_value;
			field = m_field_list[1];
			this.open_task = field.int32_value == 0 ? false: true;
			field = m_field_list[2];
			this.task_step = field.int32_value;
			field = m_field_list[3];
			// The ProtoPairObj elements move into profession_task, and the slot is detached and
			// emptied, as with the other message lists.
			System.Collections.IList field_list_profession_task = field.object_value as System.Collections.IList;
			field.object_value = null;	// 拔下来, 避免被重复利用
			if(field_list_profession_task != null) {
				for (int i = 0; i < field_list_profession_task.Count; i++) {
					this.profession_task.Add(field_list_profession_task[i] as ProtoPairObj);
				}
				field_list_profession_task.Clear();
			}
			field = m_field_list[4];
			// Only a decoded 0 yields complete_task = false.
			this.complete_task = field.int32_value == 0 ? false: true;
			field = m_field_list[5];
			this.star_line = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// One bool, exp_star, held in a code-10 slot as 1 or 0.
	/// </summary>
	public class Proto11403903:ProtoMessage, System.IDisposable, IObjectInPool {
		public bool exp_star;

		//--------------------------初始化------------------------------
		public Proto11403903() {
			m_field_size = 1;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 10;
			field.int32_value = 0;

			this.exp_star = false;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto11403903 >("Proto11403903", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.exp_star ? 1 : 0;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Any nonzero decoded value, for example 5, yields exp_star = true.
			this.exp_star = field.int32_value == 0 ? false: true;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// Two 64-bit fields, servant_id and master_id, use type code 2 and int64_value. Unlike in
	/// Proto11400909, servant_id here is a long.
	/// </summary>
	public class Proto80400602:ProtoMessage, System.IDisposable, IObjectInPool {
		public long servant_id;
		public long master_id;

		//--------------------------初始化------------------------------
		public Proto80400602() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;

			this.servant_id = 0;
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;

			this.master_id = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto80400602 >("Proto80400602", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			// Both values go through int64_value, matching the code 2 set in reset, so values
			// outside the int range are carried unchanged.
			m_field_list[0].int64_value = this.servant_id;
			m_field_list[1].int64_value = this.master_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.servant_id = field.int64_value;
			field = m_field_list[1];
			this.master_id = field.int64_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// One list slot of ProtoWIngDeatil messages, named in field_type_name exactly as the type is
	/// spelled.
	/// </summary>
	public class Proto51403816:ProtoMessage, System.IDisposable, IObjectInPool {
		public System.Collections.Generic.List< ProtoWIngDeatil > wing_deatil = new System.Collections.Generic.List< ProtoWIngDeatil >() ;

		//--------------------------初始化------------------------------
		public Proto51403816() {
			m_field_size = 1;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoWIngDeatil";
			// Existing ProtoWIngDeatil elements are disposed and removed before the slot is set
			// up, so a reused instance starts with an empty list.
			if (this.wing_deatil != null && this.wing_deatil.Count> 0) {
				for (int i = 0; i < wing_deatil.Count; i++) {
					this.wing_deatil[i].Dispose();
				}
				this.wing_deatil.Clear();
			}
			if (field.object_value == null) {
				field.object_value = this.wing_deatil;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51403816 >("Proto51403816", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = this.wing_deatil;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			// The decoded elements are transferred into wing_deatil, and the slot list is emptied
			// and detached so the next reset reattaches wing_deatil.
			System.Collections.IList field_list_wing_deatil = field.object_value as System.Collections.IList;
			field.object_value = null;	// 拔下来, 避免被重复利用
			if(field_list_wing_deatil != null) {
				for (int i = 0; i < field_list_wing_deatil.Count; i++) {
					this.wing_deatil.Add(field_list_wing_deatil[i] as ProtoWIngDeatil);
				}
				field_list_wing_deatil.Clear();
			}
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// Seven slots: int32 wing_id, wing_class and wing_color; a double wing_zizhi (code 6); a
	/// nested ProtoWingAttributes in slot 4 (code 8); an int32 wing_bind; and a 64-bit time_left
	/// (code 2) in slot 6.
	/// </summary>
	public class Proto51403817:ProtoMessage, System.IDisposable, IObjectInPool {
		public int wing_id;
		public int wing_class;
		public int wing_color;
		public double wing_zizhi;
		/// <summary>
		/// This is created when the object is built, so reset's non-null branch resets it instead
		/// of building another.
		/// </summary>
		public ProtoWingAttributes wing_attri = ProtoFactory.Instance().create_instance("ProtoWingAttributes") as ProtoWingAttributes;
		public int wing_bind;
		public long time_left;

		//--------------------------初始化------------------------------
		public Proto51403817() {
			m_field_size = 7;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_class = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_color = 0;
			field = m_field_list[3];
			field.field_type = 6;
			field.double_value = 0;

			this.wing_zizhi = 0;
			field = m_field_list[4];
			field.field_type = 8;
			field.field_type_name = "ProtoWingAttributes";
			// wing_attri is reset in place if present, or recreated if a previous Deserialize left
			// it null. Either way, slot 4 is then pointed at it.
			if (this.wing_attri != null) {
				this.wing_attri.reset();	// array/list/map or message
			}
			else {
				this.wing_attri = ProtoFactory.Instance().create_instance("ProtoWingAttributes") as ProtoWingAttributes;
			}
			field.object_value = this.wing_attri;

			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;

			this.wing_bind = 0;
			field = m_field_list[6];
			field.field_type = 2;
			field.int64_value = 0;

			this.time_left = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto51403817 >("Proto51403817", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.wing_id;
			m_field_list[1].int32_value = this.wing_class;
			m_field_list[2].int32_value = this.wing_color;
			// wing_zizhi goes into double_value and time_left into int64_value below. Each write
			// must use the value member that matches the slot's type code set in reset.
			m_field_list[3].double_value = this.wing_zizhi;
			m_field_list[4].object_value = this.wing_attri;
			m_field_list[5].int32_value = this.wing_bind;
			m_field_list[6].int64_value = this.time_left;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			this.wing_id = field.int32_value;
			field = m_field_list[1];
			this.wing_class = field.int32_value;
			field = m_field_list[2];
			this.wing_color = field.int32_value;
			field = m_field_list[3];
			this.wing_zizhi = field.double_value;
			field = m_field_list[4];
			// The old wing_attri is disposed and replaced by the decoded message. If slot 4 holds
			// no ProtoWingAttributes, wing_attri stays null until the next reset.
			if (this.wing_attri != null) {
				this.wing_attri.Dispose();	// array/list/map or message
			}
			this.wing_attri = field.object_value as ProtoWingAttributes;
			field.object_value = null;	// 拔下来, 避免被重复利用
			field = m_field_list[5];
			this.wing_bind = field.int32_value;
			field = m_field_list[6];
			this.time_left = field.int64_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// A list of ProtoCoord messages in slot 0 and an int32 toward in slot 1.
	/// </summary>
	public class Proto10400501:ProtoMessage, System.IDisposable, IObjectInPool {
		public System.Collections.Generic.List< ProtoCoord > step_list = new System.Collections.Generic.List< ProtoCoord >() ;
		public int toward;

		//--------------------------初始化------------------------------
		public Proto10400501() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoCoord";
			// Any ProtoCoord elements from earlier use are disposed before the list is cleared.
			if (this.step_list != null && this.step_list.Count> 0) {
				for (int i = 0; i < step_list.Count; i++) {
					this.step_list[i].Dispose();
				}
				this.step_list.Clear();
			}
			if (field.object_value == null) {
				field.object_value = this.step_list;
			}
			else {
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.toward = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto10400501 >("Proto10400501", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			// step_list is attached as-is, and its element order is the order handed to
			// serialize_stream.
			m_field_list[0].object_value = this.step_list;
			m_field_list[1].int32_value = this.toward;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			// Deserialize copies the elements in index order 0 to Count-1, so step_list keeps the
			// slot list's order.
			System.Collections.IList field_list_step_list = field.object_value as System.Collections.IList;
			field.object_value = null;	// 拔下来, 避免被重复利用
			if(field_list_step_list != null) {
				for (int i = 0; i < field_list_step_list.Count; i++) {
					this.step_list.Add(field_list_step_list[i] as ProtoCoord);
				}
				field_list_step_list.Clear();
			}
			field = m_field_list[1];
			this.toward = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// scene_id, pixel_x and pixel_y are int32 slots 0 to 2.
	/// </summary>
	public class Proto50400501:ProtoMessage, System.IDisposable, IObjectInPool {
		public int scene_id;
		public int pixel_x;
		public int pixel_y;

		//--------------------------初始化------------------------------
		public Proto50400501() {
			m_field_size = 3;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;

			this.scene_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.pixel_x = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;

			this.pixel_y = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto50400501 >("Proto50400501", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.scene_id;
			m_field_list[1].int32_value = this.pixel_x;
			m_field_list[2].int32_value = this.pixel_y;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.scene_id = field.int32_value;
			field = m_field_list[1];
			this.pixel_x = field.int32_value;
			field = m_field_list[2];
			// The three values are read back in slot order, so a decoded slot 1 of 40 and slot 2
			// of 25 become pixel_x = 40 and pixel_y = 25.
			this.pixel_y = field.int32_value;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// One bool, pay_complete, encoded as 1 or 0 in a code-10 slot.
	/// </summary>
	public class Proto11403904:ProtoMessage, System.IDisposable, IObjectInPool {
		public bool pay_complete;

		//--------------------------初始化------------------------------
		public Proto11403904() {
			m_field_size = 1;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 10;
			field.int32_value = 0;

			this.pay_complete = false;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto11403904 >("Proto11403904", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = this.pay_complete ? 1 : 0;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Only a decoded 0 gives false; any other value sets pay_complete to true.
			this.pay_complete = field.int32_value == 0 ? false: true;
		}
	}
}// package Proto

//-----------------------------------------------------------------------
namespace Proto {
	/// <summary>
	/// role_id is 64-bit (code 2, int64_value) in slot 0, and profession is int32 in slot 1.
	/// Serialize and Deserialize must use the same value member as the code that reset sets for
	/// each slot.
	/// </summary>
	public class Proto80403901:ProtoMessage, System.IDisposable, IObjectInPool {
		public long role_id;
		public int profession;

		//--------------------------初始化------------------------------
		public Proto80403901() {
			m_field_size = 2;
			init_fields();
			reset();
		}

		//--------------------------重置对象------------------------------
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;

			this.role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;

			this.profession = 0;
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance< Proto80403901 >("Proto80403901", this);
		}

		public override void Serialize(ProtoWriterStream stream) {
			// role_id is written only to int64_value. Writing it to int32_value instead would
			// leave slot 0's int64_value at the 0 set by reset.
			m_field_list[0].int64_value = this.role_id;
			m_field_list[1].int32_value = this.profession;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();

			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.role_id = field.int64_value;
			field = m_field_list[1];
			this.profession = field.int32_value;
		}
	}
}// package Proto
