/*
 * Carries one int32, ser_type, in slot 0. The constructor sets the slot count to 1 and calls
 * init_fields, then reset, which runs last because it indexes m_field_list[0] and writes to that
 * slot.
 */
using System;

namespace Proto {
public class Proto11400902 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.ser_type = 0;

	}

    public void Dispose()
    {
        // Dispose passes the instance to the shared ProtoFactory under the literal name
        // "Proto11400902".
        ProtoFactory.Instance().recycle_instance( "Proto11400902", this);
    }

    public Proto11400902()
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
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.ser_type = field.int32_value;

	}

	public int ser_type;
}
}
