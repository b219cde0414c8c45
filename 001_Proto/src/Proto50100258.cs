/*
 * Two-integer wire message with login_reward in slot 0 and continuity_login_reward in slot 1. Each
 * value moves between its field and its slot around the base-class stream calls.
 */
using System;
namespace Proto
{
	public class Proto50100258 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 50100258
		public int login_reward;	// 登陆奖励是否可以领取 0不可领取 1可领取
		public int continuity_login_reward;	// 连续登陆奖励是否可以领取 0不可领取 1可领取

		public Proto50100258()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[0].int32_value = 0;;
			this.login_reward = 0;
			m_field_list[1].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[1].int32_value = 0;;
			this.continuity_login_reward = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100258>("Proto50100258",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Any integer is copied through; this class does not restrict the flags to 0 or 1.
			m_field_list[0].int32_value = (int)this.login_reward;
			m_field_list[1].int32_value = (int)this.continuity_login_reward;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first, so both fields and both slots start at zero before the stream is
			// read.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.login_reward = field.int32_value;
			field = m_field_list[1];
			this.continuity_login_reward = field.int32_value;
		}
	}
};
