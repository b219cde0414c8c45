/*
 * Three string fields, account, session and tick, each backed by a string slot typed 7. Serialize
 * copies them in before encoding, and Deserialize resets, decodes and copies them back out.
 */
namespace Proto
{
/// <summary>
/// Check sent to the gateway once connected: the account, its session and the tick it came with.
/// </summary>
public class Proto10700101 : ProtoMessage, System.IDisposable, IObjectInPool
{
	public string account = "";
	public string session = "";
	public string tick = "";

	public Proto10700101()
	{
		// reset indexes slots 0 to 2, so this must stay 3 and come before init_fields.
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
		account = "";
		field = m_field_list[1];
		field.field_type = 7;
		field.string_value = "";
		session = "";
		field = m_field_list[2];
		field.field_type = 7;
		field.string_value = "";
		tick = "";
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10700101>("Proto10700101", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].string_value = account;
		m_field_list[1].string_value = session;
		m_field_list[2].string_value = tick;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first makes any string the stream leaves out come back as "".
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		account = field.string_value;
		field = m_field_list[1];
		session = field.string_value;
		field = m_field_list[2];
		tick = field.string_value;
	}
};

}
