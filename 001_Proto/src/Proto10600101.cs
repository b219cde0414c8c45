/*
 * Carries the main-login values as fifteen public fields, each mirrored by one ProtoField slot in
 * m_field_list. The constructor sizes and builds the slots. reset gives each slot its type code
 * and default. Serialize copies the public fields into the slots before encoding. Deserialize
 * resets, decodes into the slots, then copies them back out. Slot index, type code and public
 * field must agree across reset, Serialize and Deserialize.
 */
namespace Proto
{
/// <summary>
/// Main login of a role, sent when the main connection is up (NetProxy.onMainConnected): the
/// account and its session check, the device, the server and the role to enter.
/// </summary>
public class Proto10600101 : ProtoMessage, System.IDisposable, IObjectInPool
{
	public string account = "";
	public string session = "";
	public string tick = "";
	public string platform = "";
	public string agent = "";
	public string net_type = "";
	public string sys_version = "";
	public string sys_model = "";
	public string mac = "";
	public int c_sid;
	public string server_flag = "";
	public int market;
	public long role_id;
	public int pid;
	public int gid;

	public Proto10600101()
	{
		// reset reads slots 0 to 14, so this count must be set before init_fields and must match
		// the fifteen fields.
		m_field_size = 15;
		init_fields();
		reset();
	}

	public void reset()
	{
		// Each slot gets a type code paired with the value member it uses: 7 with string_value, 1
		// with int32_value, 2 with int64_value. Strings start as "" and numbers as 0, so a reused
		// instance carries nothing over from its last use.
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
		field = m_field_list[3];
		field.field_type = 7;
		field.string_value = "";
		platform = "";
		field = m_field_list[4];
		field.field_type = 7;
		field.string_value = "";
		agent = "";
		field = m_field_list[5];
		field.field_type = 7;
		field.string_value = "";
		net_type = "";
		field = m_field_list[6];
		field.field_type = 7;
		field.string_value = "";
		sys_version = "";
		field = m_field_list[7];
		field.field_type = 7;
		field.string_value = "";
		sys_model = "";
		field = m_field_list[8];
		field.field_type = 7;
		field.string_value = "";
		mac = "";
		field = m_field_list[9];
		field.field_type = 1;
		field.int32_value = 0;
		c_sid = 0;
		field = m_field_list[10];
		field.field_type = 7;
		field.string_value = "";
		server_flag = "";
		field = m_field_list[11];
		field.field_type = 1;
		field.int32_value = 0;
		market = 0;
		field = m_field_list[12];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		field = m_field_list[13];
		field.field_type = 1;
		field.int32_value = 0;
		pid = 0;
		field = m_field_list[14];
		field.field_type = 1;
		field.int32_value = 0;
		gid = 0;
	}

	public void Dispose()
	{
		// Hands this instance back to ProtoFactory under its class name; the caller should not
		// touch it afterwards.
		ProtoFactory.Instance().recycle_instance<Proto10600101>("Proto10600101", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Copying happens only here, so a change to a public field made after Serialize returns is
		// not encoded.
		m_field_list[0].string_value = account;
		m_field_list[1].string_value = session;
		m_field_list[2].string_value = tick;
		m_field_list[3].string_value = platform;
		m_field_list[4].string_value = agent;
		m_field_list[5].string_value = net_type;
		m_field_list[6].string_value = sys_version;
		m_field_list[7].string_value = sys_model;
		m_field_list[8].string_value = mac;
		m_field_list[9].int32_value = c_sid;
		m_field_list[10].string_value = server_flag;
		m_field_list[11].int32_value = market;
		m_field_list[12].int64_value = role_id;
		m_field_list[13].int32_value = pid;
		m_field_list[14].int32_value = gid;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Reset runs first, so a slot the stream does not fill reads back as its default rather
		// than a value left from an earlier message on this pooled instance.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		account = field.string_value;
		field = m_field_list[1];
		session = field.string_value;
		field = m_field_list[2];
		tick = field.string_value;
		field = m_field_list[3];
		platform = field.string_value;
		field = m_field_list[4];
		agent = field.string_value;
		field = m_field_list[5];
		net_type = field.string_value;
		field = m_field_list[6];
		sys_version = field.string_value;
		field = m_field_list[7];
		sys_model = field.string_value;
		field = m_field_list[8];
		mac = field.string_value;
		field = m_field_list[9];
		c_sid = field.int32_value;
		field = m_field_list[10];
		server_flag = field.string_value;
		field = m_field_list[11];
		market = field.int32_value;
		field = m_field_list[12];
		role_id = field.int64_value;
		field = m_field_list[13];
		pid = field.int32_value;
		field = m_field_list[14];
		gid = field.int32_value;
	}
};

}
