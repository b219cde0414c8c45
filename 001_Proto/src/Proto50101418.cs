/*
 * Wraps one int32, reply, in slot 0. reset zeroes it, Serialize copies it into the slot before
 * serialize_stream, and Deserialize copies it out after unserialize_stream.
 */
using System;

namespace Proto {
public class Proto50101418 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.reply = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto50101418", this);
    }

    public Proto50101418()
    {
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
		// reset runs first, so slot 0 and reply both start at 0 before the stream is read.
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.reply = field.int32_value;

	}

	// 返回值
	public int reply;
}
}
