/*
 * Carries two int32 values, reply and refuse_type, and a string, name, in m_field_list slots 0 to
 * 2. reset tags the int slots with code 1 and the string slot with code 7. Serialize copies the
 * fields into the slots before serialize_stream. Deserialize resets, runs unserialize_stream and
 * copies the slots back in the same order. Dispose hands the instance to the factory for reuse.
 */
using System;

namespace Proto {
public class Proto80101404 : ProtoMessage, IDisposable, IObjectInPool{

	public int reply;
	public int refuse_type;
	public string name = "";

	public Proto80101404() {
		this.m_field_size = 3uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		reply = 0;
		pfield = this.m_field_list[1];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		refuse_type = 0;
		pfield = this.m_field_list[2];
		pfield.field_type = 7uL;
		pfield.string_value = "";
		name = "";
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80101404>("Proto80101404", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].int32_value = (this.reply);
		this.m_field_list[1].int32_value = (this.refuse_type);
		this.m_field_list[2].string_value = this.name;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = this.m_field_list[0];
		reply = pfield.int32_value ;
		pfield = this.m_field_list[1];
		refuse_type = pfield.int32_value ;
		pfield = this.m_field_list[2];
		name = pfield.string_value ;
	}
}

}
