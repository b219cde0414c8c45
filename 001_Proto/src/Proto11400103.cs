/*
 * Requests the discard of one pack item with three 32-bit values: pack_type, index and is_gold in
 * slots 0 to 2 of m_field_list. Serialize copies them in before serialize_stream; Deserialize
 * resets all three to 0, runs unserialize_stream and copies them back.
 */
using System;

namespace Proto
{
	///<summary>客户端请求丢弃物品</summary>
    public class Proto11400103 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>包裹类型</summary>
		public int  pack_type; 
		///<summary>包裹索引</summary>
		public int  index; 
		///<summary>是否从金币回收,0:从包裹回收,1:从金币回收</summary>
		public int  is_gold; 

        public Proto11400103()
        {
            // Three slots are sized before init_fields, and reset then writes slots 0 to 2.
            this.m_field_size = 3;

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
			ProtoField _is_gold_field = m_field_list[2];
			_is_gold_field.field_type = ProtoType.PROTO_INT32;
			_is_gold_field.int32_value = 0;
			this.is_gold = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400103>("Proto11400103",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = this.pack_type;
			m_field_list[1].int32_value = this.index;
			// is_gold sits in the last slot, so adding a field means giving it index 3 and raising
			// m_field_size.
			m_field_list[2].int32_value = this.is_gold;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first makes an omitted is_gold read back as 0.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.pack_type = _field.int32_value;
            _field = m_field_list[1];
			this.index = _field.int32_value;
            _field = m_field_list[2];
			this.is_gold = _field.int32_value;
		}
    }
}
