/*
 * Wraps one int32, reply, in slot 0. Serialize copies it into the slot and calls serialize_stream,
 * and Deserialize zeroes it through reset, calls unserialize_stream and copies the slot back.
 */
using System;

namespace Proto {
public class Proto10101418 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.reply = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto10101418", this);
    }

    public Proto10101418()
    {
		// m_field_size is set before init_fields is called, and 1 covers the single slot index 0.
		m_field_size = 1;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.reply;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.reply = field.int32_value;

	}

	public int reply;
}
}
