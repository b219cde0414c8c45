/*
 * Sends a pack type and a pack index, both 32-bit, in slots 0 and 1 of m_field_list. Serialize
 * copies them in before serialize_stream; Deserialize resets them to 0, runs unserialize_stream
 * and reads them back.
 */
using System;

namespace Proto
{
	///<summary>客户端请求整理蛋包裹物品</summary>
    public class Proto11400107 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>包裹类型  地下城包裹类型:26;联盟battle包裹类型::27</summary>
		public int  pack_type; 
		///<summary>想要将那个物品放进神龙蛋里，index为背包的索引</summary>
		public int  index; 

        public Proto11400107()
        {
            // Two slots are sized before init_fields, and reset then writes slots 0 and 1.
            this.m_field_size = 2;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _pack_type_field = m_field_list[0];
			_pack_type_field.field_type = ProtoType.PROTO_INT32;
			_pack_type_field.int32_value = 0;
			this.pack_type = 0;
			ProtoField _index_field = m_field_list[1];
			_index_field.field_type = ProtoType.PROTO_INT32;
			_index_field.int32_value = 0;
			this.index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400107>("Proto11400107",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = this.pack_type;
			m_field_list[1].int32_value = this.index;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first makes an omitted pack_type or index come back as 0, not a value from
            // earlier use.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.pack_type = _field.int32_value;
            _field = m_field_list[1];
			this.index = _field.int32_value;
		}
    }
}
