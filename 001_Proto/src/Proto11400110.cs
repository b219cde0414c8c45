/*
 * Requests more pack slots with three 32-bit values in m_field_list: index in slot 0, amount in
 * slot 1 and pack_type in slot 2. Serialize copies them in before serialize_stream; Deserialize
 * resets them to 0, runs unserialize_stream and reads them back.
 */
using System;

namespace Proto
{
	///<summary>客户端请求扩充包裹格子类型</summary>
    public class Proto11400110 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>索引位置</summary>
		public int  index; 
		///<summary>数量1 或者10</summary>
		public int  amount; 
		///<summary>背包的类型 25-神兽背包; 26.地下城背包;  27.battle对战背包   </summary>
		public int  pack_type; 

        public Proto11400110()
        {
            // Three slots are requested before init_fields; reset then writes slots 0 to 2.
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
			ProtoField _pack_type_field = m_field_list[2];
			_pack_type_field.field_type = ProtoType.PROTO_INT32;
			_pack_type_field.int32_value = 0;
			this.pack_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400110>("Proto11400110",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// Unlike the other pack requests here, pack_type is in the last slot, so code that
			// builds or reads these slots by index must not assume it comes first.
			m_field_list[0].int32_value = this.index;
			m_field_list[1].int32_value = this.amount;
			m_field_list[2].int32_value = this.pack_type;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After this reset, an omitted amount reads as 0 rather than 1 or 10.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.index = _field.int32_value;
            _field = m_field_list[1];
			this.amount = _field.int32_value;
            _field = m_field_list[2];
			this.pack_type = _field.int32_value;
		}
    }
}
