/*
 * Three-slot message: gate_ip and domain as strings typed 7, gate_port as an int32 typed 1. The
 * values are copied into the slots before Serialize encodes and back out after Deserialize
 * decodes.
 */
namespace Proto
{
/// <summary>
/// Gateway answer: the address of the game server to connect to, by ip and port, or by domain when
/// one is given.
/// </summary>
public class Proto50700101 : ProtoMessage, System.IDisposable, IObjectInPool
{
	public string gate_ip = "";
	public int gate_port;
	public string domain = "";

	public Proto50700101()
	{
		// Must stay 3 and come before init_fields, because reset indexes slots 0 to 2.
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 7;
		field.string_value = "";
		gate_ip = "";
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		gate_port = 0;
		field = m_field_list[2];
		field.field_type = 7;
		field.string_value = "";
		domain = "";
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50700101>("Proto50700101", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].string_value = gate_ip;
		m_field_list[1].int32_value = gate_port;
		m_field_list[2].string_value = domain;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first means a missing port reads as 0 and a missing ip or domain as "".
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		gate_ip = field.string_value;
		field = m_field_list[1];
		gate_port = field.int32_value;
		field = m_field_list[2];
		domain = field.string_value;
	}
};

}
