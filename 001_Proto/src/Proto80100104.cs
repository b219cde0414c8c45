/*
 * Carries name as a string in slot 0 and id as an int64 in slot 1; reset, Serialize and
 * Deserialize move both between the public fields and those slots.
 */
using System;

namespace Proto {
public class Proto80100104 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 7;	// type is string
		// Both the slot and name are reset to an empty string rather than null.
		field.string_value = "";
		this.name = "";

		field = m_field_list[1];
		field.field_type = 2;	// type is int64
		field.int64_value = 0;
		this.id = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto80100104", this);
    }

    public Proto80100104()
    {
		m_field_size = 2;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.string_value = this.name;
		field = m_field_list[1];
		field.int64_value = this.id;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.name = field.string_value;
		field = m_field_list[1];	
		this.id = field.int64_value;

	}

	/// <summary>
	/// The initializer gives name an empty string even before the constructor's reset runs.
	/// </summary>
	public string name = "";
	public long id;
}
}
