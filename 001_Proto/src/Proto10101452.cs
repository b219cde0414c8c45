/*
 * Carries one int32, level, through slot 0 of the inherited field list; the slot is typed 1 in
 * reset and moved through int32_value in both directions.
 */
using System;

namespace Proto {
public class Proto10101452 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.level = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto10101452", this);
    }

    public Proto10101452()
    {
		m_field_size = 1;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		// Serialize overwrites the slot from the field on each call, so the field holds the value
		// that gets written.
		field.int32_value = this.level;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.level = field.int32_value;

	}

	public int level;
}
}
