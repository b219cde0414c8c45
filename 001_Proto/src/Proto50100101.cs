/*
 * Carries a single string, server_flag, in slot 0 of m_field_list, where reset tags the slot with
 * type code 7 and empties both copies. Serialize puts the field into the slot and then calls
 * serialize_stream. Deserialize resets, reads the stream, then copies the slot back into
 * server_flag.
 */
using System;

namespace Proto {
public class Proto50100101 : ProtoMessage, IDisposable, IObjectInPool{

	public string server_flag = "";

	public Proto50100101() {
		this.m_field_size = 1uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 7uL;
		pfield.string_value = "";
		server_flag = "";
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50100101>("Proto50100101", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].string_value = this.server_flag;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = this.m_field_list[0];
		server_flag = pfield.string_value ;
	}
}

}
