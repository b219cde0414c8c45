/*
 * Carries one int32, ser_type, in slot 0. reset types the slot as 1 and zeroes it with the field,
 * Serialize copies the field in before writing, and Deserialize copies it out after reading.
 */
using System;

namespace Proto {
public class Proto11400911 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.ser_type = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto11400911", this);
    }

    public Proto11400911()
    {
		m_field_size = 1;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.ser_type;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		// Reading happens after reset, so the copy below starts from a zeroed slot.
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.ser_type = field.int32_value;

	}

	public int ser_type;
}
}
