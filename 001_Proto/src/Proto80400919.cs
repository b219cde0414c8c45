/*
 * Carries one int32 value, wave_id, in slot 0 of m_field_list. Serialize copies it into the slot
 * before serialize_stream writes, and Deserialize resets, runs unserialize_stream, then copies the
 * slot back. Dispose hands the instance to the factory for reuse.
 */
using System;

namespace Proto {
public class Proto80400919 : ProtoMessage, IDisposable, IObjectInPool{

	public int wave_id;

	public Proto80400919() {
		this.m_field_size = 1uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		wave_id = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80400919>("Proto80400919", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].int32_value = (this.wave_id);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = this.m_field_list[0];
		wave_id = pfield.int32_value ;
	}
}

}
