/*
 * Carries now_held as an int32 in slot 0 and subscribe_time as an int64 in slot 1. reset zeroes
 * both, Serialize copies them in before writing, and Deserialize copies them out after reading.
 */
using System;

namespace Proto {
public class Proto50101417 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.now_held = 0;

		field = m_field_list[1];
		// Slot 1 is typed 2 and moved through int64_value in all three methods, so subscribe_time
		// keeps its full long range.
		field.field_type = 2;	// type is int64
		field.int64_value = 0;
		this.subscribe_time = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto50101417", this);
    }

    public Proto50101417()
    {
		m_field_size = 2;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.now_held;
		field = m_field_list[1];
		field.int64_value = this.subscribe_time;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.now_held = field.int32_value;
		field = m_field_list[1];	
		this.subscribe_time = field.int64_value;

	}

	public int now_held;
	public long subscribe_time;
}
}
