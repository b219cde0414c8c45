/*
 * A flat message of eight scalar values: seven int32 values and one string, max_name. reset sets
 * each slot and its public field to 0 or an empty string. Serialize copies the fields into the
 * slots and writes them. Deserialize resets, reads the slots and copies them back, and Dispose
 * recycles the instance.
 */
using System;

namespace Proto
{
	public class Proto50400834 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int state;
		public int left_time;
		public int score;
		public int attends;
		public string max_name = "";
		public int max_score;
		public int win_reward;
		public int lose_reward;
		public Proto50400834(): base() 
		{
			// There are eight slots, in the order state, left_time, score, attends, max_name,
			// max_score, win_reward, lose_reward. reset, Serialize and Deserialize must use the
			// same index order, or values shift between fields.
			this.m_field_size = 8;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			this.state = 0;
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			this.left_time = 0;
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			this.score = 0;
			ProtoField field3 = m_field_list[3];
			field3.field_type = 1;
			field3.int32_value = 0;
			this.attends = 0;
			ProtoField field4 = m_field_list[4];
			// Slot 4 is the only string slot. reset gives it and max_name an empty string rather
			// than null.
			field4.field_type = 7;
			field4.string_value = "";
			this.max_name = "";
			ProtoField field5 = m_field_list[5];
			field5.field_type = 1;
			field5.int32_value = 0;
			this.max_score = 0;
			ProtoField field6 = m_field_list[6];
			field6.field_type = 1;
			field6.int32_value = 0;
			this.win_reward = 0;
			ProtoField field7 = m_field_list[7];
			field7.field_type = 1;
			field7.int32_value = 0;
			this.lose_reward = 0;
		}
		public void Dispose()
		{
			// Dispose returns the instance to the pool by its type name without clearing values,
			// and reset is what clears them.
			ProtoFactory.Instance().recycle_instance<Proto50400834>("Proto50400834", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).int32_value = this.state;
			( m_field_list[1] as ProtoField ).int32_value = this.left_time;
			( m_field_list[2] as ProtoField ).int32_value = this.score;
			( m_field_list[3] as ProtoField ).int32_value = this.attends;
			( m_field_list[4] as ProtoField ).string_value = this.max_name;
			( m_field_list[5] as ProtoField ).int32_value = this.max_score;
			( m_field_list[6] as ProtoField ).int32_value = this.win_reward;
			( m_field_list[7] as ProtoField ).int32_value = this.lose_reward;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			// reset runs first, so any slot the read leaves unset reads back as 0 or an empty
			// string.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0] as ProtoField;
			this.state = protoField.int32_value;
			protoField = m_field_list[1] as ProtoField;
			this.left_time = protoField.int32_value;
			protoField = m_field_list[2] as ProtoField;
			this.score = protoField.int32_value;
			protoField = m_field_list[3] as ProtoField;
			this.attends = protoField.int32_value;
			protoField = m_field_list[4] as ProtoField;
			this.max_name = protoField.string_value;
			protoField = m_field_list[5] as ProtoField;
			this.max_score = protoField.int32_value;
			protoField = m_field_list[6] as ProtoField;
			this.win_reward = protoField.int32_value;
			protoField = m_field_list[7] as ProtoField;
			this.lose_reward = protoField.int32_value;
		}
	}
}
