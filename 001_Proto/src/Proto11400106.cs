/*
 * Requests a reward item with three 32-bit values, index, amount and reward_index, in slots 0 to 2
 * of m_field_list. Serialize copies them in before serialize_stream; Deserialize resets them to 0,
 * runs unserialize_stream and copies them back.
 */
using System;

namespace Proto
{
	///<summary>客户端请求领取物品奖励</summary>
    public class Proto11400106 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>领取的物品，1-10</summary>
		public int  index; 
		///<summary>数量</summary>
		public int  amount; 
		///<summary>奖励index</summary>
		public int  reward_index; 

        public Proto11400106()
        {
            // Three slots are sized before init_fields; reset then writes slots 0 to 2.
            this.m_field_size = 3;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _index_field = m_field_list[0];
			_index_field.field_type = ProtoType.PROTO_INT32;
			_index_field.int32_value = 0;
			this.index = 0;
			ProtoField _amount_field = m_field_list[1];
			_amount_field.field_type = ProtoType.PROTO_INT32;
			_amount_field.int32_value = 0;
			this.amount = 0;
			ProtoField _reward_index_field = m_field_list[2];
			_reward_index_field.field_type = ProtoType.PROTO_INT32;
			_reward_index_field.int32_value = 0;
			this.reward_index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400106>("Proto11400106",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = this.index;
			m_field_list[1].int32_value = this.amount;
			m_field_list[2].int32_value = this.reward_index;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a value the stream does not supply reads as 0, which lies
            // outside the 1 to 10 range given for index.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.index = _field.int32_value;
            _field = m_field_list[1];
			this.amount = _field.int32_value;
            _field = m_field_list[2];
			this.reward_index = _field.int32_value;
		}
    }
}
