/*
 * Holds a scene id and a pixel position as three int32 values in slots 0 to 2 of m_field_list, and
 * moves them between those slots and the public fields. The constructor sets the slot count, calls
 * init_fields, then reset. Serialize copies the fields into the slots before serialize_stream
 * writes. Deserialize resets, runs unserialize_stream, then copies the slots back. Dispose hands
 * the instance to the factory for reuse.
 */
using System;

namespace Proto {
public class Proto10400118 : ProtoMessage, IDisposable, IObjectInPool{

	public int scene_id;
	public int pixel_x;
	public int pixel_y;

	public Proto10400118() {
		this.m_field_size = 3uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		scene_id = 0;
		pfield = this.m_field_list[1];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		pixel_x = 0;
		pfield = this.m_field_list[2];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		pixel_y = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10400118>("Proto10400118", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].int32_value = (this.scene_id);
		this.m_field_list[1].int32_value = (this.pixel_x);
		this.m_field_list[2].int32_value = (this.pixel_y);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = this.m_field_list[0];
		scene_id = pfield.int32_value ;
		pfield = this.m_field_list[1];
		pixel_x = pfield.int32_value ;
		pfield = this.m_field_list[2];
		pixel_y = pfield.int32_value ;
	}
}

}
