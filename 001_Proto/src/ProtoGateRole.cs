/*
 * A pooled flat message with one int64, one string and three int32 fields in slots 0 to 4. Members
 * are copied into slots before serialize_stream and read back from the slots after
 * unserialize_stream, and reset returns both sides to 0 or an empty string.
 */
using System;

namespace Proto {
public class ProtoGateRole : ProtoMessage, System.IDisposable, IObjectInPool {

	public long role_id;

	public string name = "";

	public int level;

	public int sex;

	public int career;
	

	public ProtoGateRole () {
		m_field_size = 5;
		init_fields ();
		reset ();
	}
	
	public void reset () {
		//optional role_id
		ProtoField field_0 = m_field_list [0];
		field_0.field_type = 2;
		field_0.int64_value = 0;
		role_id = 0;

		//optional name
		ProtoField field_1 = m_field_list [1];
		field_1.field_type = 7;
		field_1.string_value = "";
		name = "";

		//optional level
		ProtoField field_2 = m_field_list [2];
		field_2.field_type = 1;
		field_2.int32_value = 0;
		level = 0;

		//optional sex
		ProtoField field_3 = m_field_list [3];
		field_3.field_type = 1;
		field_3.int32_value = 0;
		sex = 0;

		//optional career
		ProtoField field_4 = m_field_list [4];
		field_4.field_type = 1;
		field_4.int32_value = 0;
		career = 0;

	}

	/// <summary>
	/// Releases nothing itself; it hands this instance back to ProtoFactory under its type name, so
	/// it should not be used after this call.
	/// </summary>
	public void Dispose () {
		Proto.ProtoFactory.Instance ().recycle_instance<ProtoGateRole> ("ProtoGateRole", this);
	}
	
	public override void Serialize (ProtoWriterStream stream) {
		m_field_list [0].int64_value = role_id;
		m_field_list [1].string_value = name;
		m_field_list [2].int32_value = level;
		m_field_list [3].int32_value = sex;
		m_field_list [4].int32_value = career;

		serialize_stream (stream);
	}
	
	public override void Deserialize (ProtoReaderStream stream) {
		// reset runs first, so every slot starts at its default before unserialize_stream writes
		// into it.
		reset ();
		unserialize_stream (stream);

		ProtoField field = null;
		//optional role_id
		field = m_field_list [0];
		role_id = field.int64_value;

		//optional name
		field = m_field_list [1];
		name = field.string_value;

		//optional level
		field = m_field_list [2];
		level = field.int32_value;

		//optional sex
		field = m_field_list [3];
		sex = field.int32_value;

		//optional career
		field = m_field_list [4];
		career = field.int32_value;
	}
}

}
