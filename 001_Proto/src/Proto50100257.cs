/*
 * Three-integer wire message with login_reward, continuity_login_reward and continuity_login_day
 * in slots 0, 1 and 2. Serialize copies the fields into the slots and then calls serialize_stream.
 * Deserialize runs reset and unserialize_stream, then copies the slots back.
 */
using System;
namespace Proto
{
	public class Proto50100257 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 50100257
		public int login_reward;	// 登陆奖励是否领取 0未领取 1已领取
		public int continuity_login_reward;	// 连续登陆奖励是否领取 0未领取 1已领取
		public int continuity_login_day;	// 活动连续登陆天数

		public Proto50100257()
		{
			// Sized to the three slots used below.
			m_field_size = 3;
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
			m_field_list[2].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[2].int32_value = 0;;
			this.continuity_login_day = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100257>("Proto50100257",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The reward flags go out as whatever integers the fields hold; the meanings 0 and 1
			// are not enforced here.
			m_field_list[0].int32_value = (int)this.login_reward;
			m_field_list[1].int32_value = (int)this.continuity_login_reward;
			m_field_list[2].int32_value = (int)this.continuity_login_day;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset puts every slot back to INT32 zero before reading.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.login_reward = field.int32_value;
			field = m_field_list[1];
			this.continuity_login_reward = field.int32_value;
			field = m_field_list[2];
			this.continuity_login_day = field.int32_value;
		}
	}
};
