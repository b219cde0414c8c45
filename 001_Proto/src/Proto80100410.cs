/*
 * Pooled message with two int32 slots, fb_id at index 0 and team_state at index 1. Each is zeroed
 * by reset, copied to its slot on write and copied back on read.
 */
namespace Proto {
	/// <summary>
	/// size:2
	/// 生成婚礼副本最后确认 来自05 (Proto50101405) 广播
	/// </summary>
	public class Proto80100410:ProtoMessage, IObjectInPool
	{
	/// <summary>
	/// 婚礼备战副本Id
	/// </summary>
	public int fb_id;
	/// <summary>
	/// 其他玩家在副本页面操作状态，1在副本面板操作中，未操作
	/// </summary>
	public int team_state;
	/// <summary>
	/// The constructor sets m_field_size before init_fields and reset run. reset fills slots 0 and
	/// 1, so the count stays 2 while the layout does.
	/// </summary>
	public Proto80100410 () {
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		fb_id = 0;
		field = m_field_list[1];
		field.field_type = ProtoFieldType.FIELD_INT32;
		field.int32_value = 0;
		team_state = 0;
	} 
    public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80100410>("Proto80100410", this);
	}
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = fb_id;
		m_field_list[1].int32_value = team_state;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		fb_id = field.int32_value;
		field = m_field_list[1];
		team_state = field.int32_value;
	}
	} // Proto80100410
} // namespace Proto
