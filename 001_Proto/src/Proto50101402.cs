/*
 * Carries two int64 ids, two names, one nested ProtoThreeObj and an int32 is_repair value through
 * m_field_list slots 0 to 5. The object sits at slot 4, between the strings and the int32 value.
 * reset tags and zeroes each slot and reuses or creates the nested object. Serialize copies the
 * fields into the slots before serialize_stream. Deserialize resets, reads, copies the scalars
 * back and takes over the object found in slot 4. Dispose returns the message to the factory.
 */
using System;

namespace Proto {
public class Proto50101402 : ProtoMessage, IDisposable, IObjectInPool{

	public long leader_id;
	public string leader_name = "";
	public long teamer_id;
	public string teamer_name = "";
	public ProtoThreeObj other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
	public int is_repair;

	public Proto50101402() {
		this.m_field_size = 6uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 2uL;
		pfield.int64_value = 0L;
		leader_id = 0L;
		pfield = this.m_field_list[1];
		pfield.field_type = 7uL;
		pfield.string_value = "";
		leader_name = "";
		pfield = this.m_field_list[2];
		pfield.field_type = 2uL;
		pfield.int64_value = 0L;
		teamer_id = 0L;
		pfield = this.m_field_list[3];
		pfield.field_type = 7uL;
		pfield.string_value = "";
		teamer_name = "";
		pfield = this.m_field_list[4];
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoThreeObj";
		if (this.other_info != null) {
			this.other_info.reset();
		}
		else
		{
			this.other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
		}
		// Slot 4 shares the reference with other_info until Deserialize takes it over.
		pfield.object_value = (this.other_info);
		pfield = this.m_field_list[5];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		is_repair = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50101402>("Proto50101402", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].int64_value = (this.leader_id);
		this.m_field_list[1].string_value = this.leader_name;
		this.m_field_list[2].int64_value = (this.teamer_id);
		this.m_field_list[3].string_value = this.teamer_name;
		this.m_field_list[4].object_value = this.other_info;
		this.m_field_list[5].int32_value = (this.is_repair);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = this.m_field_list[0];
		leader_id = pfield.int64_value ;
		pfield = this.m_field_list[1];
		leader_name = pfield.string_value ;
		pfield = this.m_field_list[2];
		teamer_id = pfield.int64_value ;
		pfield = this.m_field_list[3];
		teamer_name = pfield.string_value ;
		pfield = this.m_field_list[4];
		// Disposes the object that reset had prepared, then adopts the one in slot 4 and drops the
		// slot's reference, so only other_info holds it. other_info becomes null if the slot holds
		// no ProtoThreeObj.
		if (this.other_info != null) {
			this.other_info.Dispose();
		}
		other_info = pfield.object_value as ProtoThreeObj;
		pfield.object_value = null;
		pfield = this.m_field_list[5];
		is_repair = pfield.int32_value ;
	}
}

}
