/*
 * Carries four int32 values, qi_tian_rewards, lvl_rewards, download_rewards and notice_rewards, in
 * slots 0 to 3 in that order. reset, Serialize and Deserialize all use this slot order. A new
 * value therefore needs the next index, 4, in each of them and a larger m_field_size in the
 * constructor.
 */
using System;

namespace Proto {
public class Proto50101453 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.qi_tian_rewards = 0;

		field = m_field_list[1];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.lvl_rewards = 0;

		field = m_field_list[2];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.download_rewards = 0;

		field = m_field_list[3];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.notice_rewards = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto50101453", this);
    }

    public Proto50101453()
    {
		m_field_size = 4;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		// Every slot is overwritten from its field on each call, so the public fields are the
		// source of what gets written.
		field = m_field_list[0];
		field.int32_value = this.qi_tian_rewards;
		field = m_field_list[1];
		field.int32_value = this.lvl_rewards;
		field = m_field_list[2];
		field.int32_value = this.download_rewards;
		field = m_field_list[3];
		field.int32_value = this.notice_rewards;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		// The slots are copied back in the same order Serialize wrote them.
		field = m_field_list[0];	
		this.qi_tian_rewards = field.int32_value;
		field = m_field_list[1];	
		this.lvl_rewards = field.int32_value;
		field = m_field_list[2];	
		this.download_rewards = field.int32_value;
		field = m_field_list[3];	
		this.notice_rewards = field.int32_value;

	}

	// 七天领奖标记
	public int qi_tian_rewards;
	// 等级奖励标识
	public int lvl_rewards;
	// 下载奖励
	public int download_rewards;
	// 关注奖励
	public int notice_rewards;
}
}
