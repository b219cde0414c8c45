/*
 * Carries one int32, task_id, between a public field and slot 0 of the inherited field list;
 * reset, Serialize and Deserialize all index that same slot.
 */
using System;

namespace Proto {
public class Proto11404101 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.task_id = 0;

	}

    public void Dispose()
    {
        // Nothing is zeroed here; the instance goes to ProtoFactory.recycle_instance, keyed by its
        // class name string.
        ProtoFactory.Instance().recycle_instance( "Proto11404101", this);
    }

    public Proto11404101()
    {
		m_field_size = 1;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.task_id;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.task_id = field.int32_value;

	}

	public int task_id;
}
}
