/*
 * Moves three int32 values between public fields and the inherited field list: hour_tick in slot
 * 0, min_tick in slot 1 and now_held in slot 2. The constructor sizes the list and zeroes it
 * through reset. Serialize fills the slots and then writes, and Deserialize resets, reads, then
 * copies the slots back in the same order.
 */
using System;

namespace Proto {
public class Proto10101417 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.hour_tick = 0;

		field = m_field_list[1];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.min_tick = 0;

		field = m_field_list[2];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.now_held = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto10101417", this);
    }

    public Proto10101417()
    {
		// 3 is one more than 2, the highest slot index used below.
		m_field_size = 3;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.hour_tick;
		field = m_field_list[1];
		field.int32_value = this.min_tick;
		field = m_field_list[2];
		field.int32_value = this.now_held;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.hour_tick = field.int32_value;
		field = m_field_list[1];	
		this.min_tick = field.int32_value;
		field = m_field_list[2];	
		this.now_held = field.int32_value;

	}

	public int hour_tick;
	public int min_tick;
	public int now_held;
}
}
