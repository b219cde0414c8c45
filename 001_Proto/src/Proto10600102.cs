/*
 * Holds the eight role-creation values as public fields backed by eight ProtoField slots. reset
 * sets each slot's type code and default, Serialize copies fields into slots then encodes, and
 * Deserialize resets, decodes and copies the slots back out.
 */
namespace Proto
{
/// <summary>
/// Creates a role: its name, sex and career, with the account and its session check.
/// </summary>
public class Proto10600102 : ProtoMessage, System.IDisposable, IObjectInPool
{
	public string name = "";
	public int sex;
	public int career;
	public string account = "";
	public string session = "";
	public string agent = "";
	public string platform = "";
	public int market;

	public Proto10600102()
	{
		// Must match the eight slots reset indexes, and must be set before init_fields builds
		// them.
		m_field_size = 8;
		init_fields();
		reset();
	}

	public void reset()
	{
		// Slot order is name, sex, career, account, session, agent, platform, market. Serialize
		// and Deserialize use the same indexes, so a reorder must touch all three methods.
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 7;
		field.string_value = "";
		name = "";
		field = m_field_list[1];
		field.field_type = 1;
		field.int32_value = 0;
		sex = 0;
		field = m_field_list[2];
		field.field_type = 1;
		field.int32_value = 0;
		career = 0;
		field = m_field_list[3];
		field.field_type = 7;
		field.string_value = "";
		account = "";
		field = m_field_list[4];
		field.field_type = 7;
		field.string_value = "";
		session = "";
		field = m_field_list[5];
		field.field_type = 7;
		field.string_value = "";
		agent = "";
		field = m_field_list[6];
		field.field_type = 7;
		field.string_value = "";
		platform = "";
		field = m_field_list[7];
		field.field_type = 1;
		field.int32_value = 0;
		market = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10600102>("Proto10600102", this);
	}

	/// <summary>
	/// The slots are refreshed from the public fields on every call, so the fields may be edited
	/// between sends.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].string_value = name;
		m_field_list[1].int32_value = sex;
		m_field_list[2].int32_value = career;
		m_field_list[3].string_value = account;
		m_field_list[4].string_value = session;
		m_field_list[5].string_value = agent;
		m_field_list[6].string_value = platform;
		m_field_list[7].int32_value = market;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// The pooled instance is reset first, so an absent field decodes as "" or 0.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		name = field.string_value;
		field = m_field_list[1];
		sex = field.int32_value;
		field = m_field_list[2];
		career = field.int32_value;
		field = m_field_list[3];
		account = field.string_value;
		field = m_field_list[4];
		session = field.string_value;
		field = m_field_list[5];
		agent = field.string_value;
		field = m_field_list[6];
		platform = field.string_value;
		field = m_field_list[7];
		market = field.int32_value;
	}
};

}
