/*
 * Requests that two pack slots be swapped, sending four 32-bit values: pack_type, index_from,
 * index_to and ignore_bind in slots 0 to 3 of m_field_list. Serialize copies them in before
 * serialize_stream; Deserialize resets all four to 0, runs unserialize_stream and copies them back
 * in the same order.
 */
using System;

namespace Proto
{
	///<summary>客户端请求交换包裹物品</summary>
    public class Proto11400105 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>包裹类型</summary>
		public int  pack_type; 
		///<summary>交换物品index_from为交换物品的源,index_to为目的地</summary>
		public int  index_from; 
		///<summary>交换物品index_from为交换物品的源,index_to为目的地</summary>
		public int  index_to; 
		///<summary>忽略绑定，0-不忽略，1-强制忽略，2-强制不忽略</summary>
		public int  ignore_bind; 

        public Proto11400105()
        {
            // Four slots are requested before init_fields; reset then writes slots 0 to 3 as
            // PROTO_INT32.
            this.m_field_size = 4;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _pack_type_field = m_field_list[0];
			_pack_type_field.field_type = ProtoType.PROTO_INT32;
			_pack_type_field.int32_value = 0;
			this.pack_type = 0;
			ProtoField _index_from_field = m_field_list[1];
			_index_from_field.field_type = ProtoType.PROTO_INT32;
			_index_from_field.int32_value = 0;
			this.index_from = 0;
			ProtoField _index_to_field = m_field_list[2];
			_index_to_field.field_type = ProtoType.PROTO_INT32;
			_index_to_field.int32_value = 0;
			this.index_to = 0;
			ProtoField _ignore_bind_field = m_field_list[3];
			_ignore_bind_field.field_type = ProtoType.PROTO_INT32;
			_ignore_bind_field.int32_value = 0;
			this.ignore_bind = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400105>("Proto11400105",this);
        }

        /// <summary>
        /// index_from goes to slot 1 and index_to to slot 2; Deserialize reads them from those same
        /// slots, so swapping the indexes in one method alone would reverse the move.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = this.pack_type;
			m_field_list[1].int32_value = this.index_from;
			m_field_list[2].int32_value = this.index_to;
			m_field_list[3].int32_value = this.ignore_bind;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After this reset, an ignore_bind the stream omits reads as 0.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.pack_type = _field.int32_value;
            _field = m_field_list[1];
			this.index_from = _field.int32_value;
            _field = m_field_list[2];
			this.index_to = _field.int32_value;
            _field = m_field_list[3];
			this.ignore_bind = _field.int32_value;
		}
    }
}
