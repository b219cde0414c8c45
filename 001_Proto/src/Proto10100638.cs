/*
 * Holds one int64, league_index, in slot 0 of the inherited field list. The slot is typed 2 and is
 * moved through int64_value in reset, Serialize and Deserialize alike.
 */
using System;

namespace Proto {
public class Proto10100638 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 2;	// type is int64
		field.int64_value = 0;
		this.league_index = 0;

	}

    public void Dispose()
    {
        // Dispose clears nothing itself; it hands this instance to ProtoFactory.recycle_instance
        // under its class name.
        ProtoFactory.Instance().recycle_instance( "Proto10100638", this);
    }

    public Proto10100638()
    {
		m_field_size = 1;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int64_value = this.league_index;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.league_index = field.int64_value;

	}

	public long league_index;
}
}
