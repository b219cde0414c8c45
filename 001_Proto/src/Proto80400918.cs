/*
 * Carries two int32 values, poem_text_index in slot 0 and ai_id in slot 1 of m_field_list. The
 * constructor sets the slot count before init_fields and then resets. Serialize copies both fields
 * into their slots before serialize_stream, and Deserialize resets, reads the stream and copies
 * them back. Dispose returns the instance to the factory.
 */
using System;

namespace Proto {
public class Proto80400918 : ProtoMessage, IDisposable, IObjectInPool{

	public int poem_text_index;
	public int ai_id;

	public Proto80400918() {
		this.m_field_size = 2uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		poem_text_index = 0;
		pfield = this.m_field_list[1];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		ai_id = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80400918>("Proto80400918", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].int32_value = (this.poem_text_index);
		this.m_field_list[1].int32_value = (this.ai_id);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = this.m_field_list[0];
		poem_text_index = pfield.int32_value ;
		pfield = this.m_field_list[1];
		ai_id = pfield.int32_value ;
	}
}

}
