/*
 * Carries three values in fixed slots: is_online as an int32 in slot 0, role_id as an int64 in
 * slot 1 and name as a string in slot 2. reset zeroes or empties each slot with its field.
 * Serialize copies the fields in before writing, and Deserialize copies them out after reading.
 */
using System;

namespace Proto {
public class Proto80100113 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.is_online = 0;

		field = m_field_list[1];
		field.field_type = 2;	// type is int64
		field.int64_value = 0;
		this.role_id = 0;

		field = m_field_list[2];
		field.field_type = 7;	// type is string
		// name and its slot start as an empty string, not null.
		field.string_value = "";
		this.name = "";

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto80100113", this);
    }

    public Proto80100113()
    {
		m_field_size = 3;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.is_online;
		field = m_field_list[1];
		field.int64_value = this.role_id;
		field = m_field_list[2];
		field.string_value = this.name;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.is_online = field.int32_value;
		field = m_field_list[1];	
		this.role_id = field.int64_value;
		field = m_field_list[2];	
		this.name = field.string_value;

	}

	// 是否在线
	public int is_online;
	public long role_id;
	public string name = "";
}
}
