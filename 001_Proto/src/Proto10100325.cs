/*
 * Carries two int32 values, script_type in slot 0 and script_degree in slot 1 of the field list
 * inherited from ProtoMessage. reset zeroes each slot together with its field. Serialize copies
 * the fields into the slots and then calls serialize_stream. Deserialize resets, calls
 * unserialize_stream and copies the slots back.
 */
using System;

namespace Proto {
public class Proto10100325 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.script_type = 0;

		field = m_field_list[1];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.script_degree = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto10100325", this);
    }

    public Proto10100325()
    {
		m_field_size = 2;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.script_type;
		field = m_field_list[1];
		field.int32_value = this.script_degree;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroing first means a slot that unserialize_stream leaves unset reads back as 0, not as
		// a value from earlier use.
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.script_type = field.int32_value;
		field = m_field_list[1];	
		this.script_degree = field.int32_value;

	}

	public int script_type;
	public int script_degree;
}
}
