/*
 * Carries an item id and count, sender and receiver ids and names, an intimacy value and one
 * nested ProtoThreeObj through m_field_list slots 0 to 7. reset tags each slot with its type code
 * and zeroes it, and it either resets the existing nested object or takes a new one from the
 * factory. Serialize fills the slots in index order before serialize_stream. Deserialize resets,
 * runs unserialize_stream, copies the scalars back and adopts the object found in slot 5. Dispose
 * hands the message to the factory for reuse.
 */
using System;

namespace Proto {
public class Proto50101406 : ProtoMessage, IDisposable, IObjectInPool{

	public int item_id;
	public long sender_id;
	public string sender_name = "";
	public long receiver_id;
	public string receiver_name = "";
	/// <summary>
	/// The field initializer builds this through the factory before the constructor's reset runs.
	/// reset then resets it rather than creating a second one.
	/// </summary>
	public ProtoThreeObj other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
	public int item_num;
	public int intimacy;

	public Proto50101406() {
		this.m_field_size = 8uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		item_id = 0;
		pfield = this.m_field_list[1];
		pfield.field_type = 2uL;
		pfield.int64_value = 0L;
		sender_id = 0L;
		pfield = this.m_field_list[2];
		pfield.field_type = 7uL;
		pfield.string_value = "";
		sender_name = "";
		pfield = this.m_field_list[3];
		pfield.field_type = 2uL;
		pfield.int64_value = 0L;
		receiver_id = 0L;
		pfield = this.m_field_list[4];
		pfield.field_type = 7uL;
		pfield.string_value = "";
		receiver_name = "";
		pfield = this.m_field_list[5];
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoThreeObj";
		if (this.other_info != null) {
			this.other_info.reset();
		}
		else
		{
			this.other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
		}
		pfield.object_value = (this.other_info);
		pfield = this.m_field_list[6];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		item_num = 0;
		pfield = this.m_field_list[7];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		intimacy = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50101406>("Proto50101406", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].int32_value = (this.item_id);
		this.m_field_list[1].int64_value = (this.sender_id);
		this.m_field_list[2].string_value = this.sender_name;
		this.m_field_list[3].int64_value = (this.receiver_id);
		this.m_field_list[4].string_value = this.receiver_name;
		this.m_field_list[5].object_value = this.other_info;
		this.m_field_list[6].int32_value = (this.item_num);
		this.m_field_list[7].int32_value = (this.intimacy);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = this.m_field_list[0];
		item_id = pfield.int32_value ;
		pfield = this.m_field_list[1];
		sender_id = pfield.int64_value ;
		pfield = this.m_field_list[2];
		sender_name = pfield.string_value ;
		pfield = this.m_field_list[3];
		receiver_id = pfield.int64_value ;
		pfield = this.m_field_list[4];
		receiver_name = pfield.string_value ;
		pfield = this.m_field_list[5];
		// The previous nested object is disposed and replaced by slot 5's object. The slot's
		// reference is then cleared so other_info alone holds it, and the next reset points the
		// slot back at other_info.
		if (this.other_info != null) {
			this.other_info.Dispose();
		}
		other_info = pfield.object_value as ProtoThreeObj;
		pfield.object_value = null;
		pfield = this.m_field_list[6];
		item_num = pfield.int32_value ;
		pfield = this.m_field_list[7];
		intimacy = pfield.int32_value ;
	}
}

}
