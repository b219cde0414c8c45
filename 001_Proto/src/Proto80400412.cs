/*
 * Carries two int32 values, left_time in slot 0 and type in slot 1. They are copied into the slots
 * before serialize_stream, and out of them after reset and unserialize_stream.
 */
using System;

namespace Proto {
public class Proto80400412 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.left_time = 0;

		field = m_field_list[1];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.type = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto80400412", this);
    }

    public Proto80400412()
    {
		// 2 is set before init_fields and matches the two slot indexes, 0 and 1, used by the
		// methods.
		m_field_size = 2;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.left_time;
		field = m_field_list[1];
		field.int32_value = this.type;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.left_time = field.int32_value;
		field = m_field_list[1];	
		this.type = field.int32_value;

	}

	public int left_time;
	public int type;
}
}
