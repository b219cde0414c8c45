/*
 * Carries one int32, task_type, in slot 0 of the inherited field list; reset zeroes it, Serialize
 * copies it in and Deserialize copies it out.
 */
using System;

namespace Proto {
public class Proto81400204 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.task_type = 0;

	}

    public void Dispose()
    {
        // Dispose leaves the field as it is and hands the instance to
        // ProtoFactory.recycle_instance by class name.
        ProtoFactory.Instance().recycle_instance( "Proto81400204", this);
    }

    public Proto81400204()
    {
		m_field_size = 1;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.task_type;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.task_type = field.int32_value;

	}

	public int task_type;
}
}
