/*
 * Carries seven numbers about an item source: five 32-bit values followed by two 64-bit ids, each
 * in a fixed m_field_list slot. Serialize copies every field into its slot and calls
 * serialize_stream; Deserialize resets all slots to 0, runs unserialize_stream and copies them
 * back. Slot types and value members must match across reset, Serialize and Deserialize.
 */
using System;

namespace Proto
{
	///<summary>服务器通知客户端弹出物品来源</summary>
    public class Proto11400002 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>包裹类型</summary>
		public int  pack_type; 
		///<summary>物品ID</summary>
		public int  goods_id; 
		///<summary>索引号</summary>
		public int  index; 
		///<summary>could信道</summary>
		public int  channel; 
		///<summary>类型:MSG_ERROR，MSG_WARNING，MSG_NORMAL，SHOW_IN_BOARD</summary>
		public int  type; 
		///<summary>角色ID</summary>
		public long  roleID; 
		///<summary>role_pet_id</summary>
		public long  pet_id; 

        public Proto11400002()
        {
            // Seven slots are requested before init_fields; reset then writes slots 0 to 6.
            this.m_field_size = 7;

            init_fields();
            reset();
        }
        public void reset()
        {
			// Slots 0 to 4 are tagged PROTO_INT32 and slots 5 and 6 PROTO_INT64, so roleID and
			// pet_id go through int64_value while the rest use int32_value; a new field needs its
			// tag and member kept in step in all three methods.
			ProtoField _pack_type_field = m_field_list[0];
			_pack_type_field.field_type = ProtoType.PROTO_INT32;
			_pack_type_field.int32_value = 0;
			this.pack_type = 0;
			ProtoField _goods_id_field = m_field_list[1];
			_goods_id_field.field_type = ProtoType.PROTO_INT32;
			_goods_id_field.int32_value = 0;
			this.goods_id = 0;
			ProtoField _index_field = m_field_list[2];
			_index_field.field_type = ProtoType.PROTO_INT32;
			_index_field.int32_value = 0;
			this.index = 0;
			ProtoField _channel_field = m_field_list[3];
			_channel_field.field_type = ProtoType.PROTO_INT32;
			_channel_field.int32_value = 0;
			this.channel = 0;
			ProtoField _type_field = m_field_list[4];
			_type_field.field_type = ProtoType.PROTO_INT32;
			_type_field.int32_value = 0;
			this.type = 0;
			ProtoField _roleID_field = m_field_list[5];
			_roleID_field.field_type = ProtoType.PROTO_INT64;
			_roleID_field.int64_value = 0L;
			this.roleID = 0L;
			ProtoField _pet_id_field = m_field_list[6];
			_pet_id_field.field_type = ProtoType.PROTO_INT64;
			_pet_id_field.int64_value = 0L;
			this.pet_id = 0L;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400002>("Proto11400002",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// Field-to-slot order here is pack_type, goods_id, index, channel, type, roleID,
			// pet_id, and Deserialize reads back in that same order.
			m_field_list[0].int32_value = this.pack_type;
			m_field_list[1].int32_value = this.goods_id;
			m_field_list[2].int32_value = this.index;
			m_field_list[3].int32_value = this.channel;
			m_field_list[4].int32_value = this.type;
			m_field_list[5].int64_value = this.roleID;
			m_field_list[6].int64_value = this.pet_id;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // With reset first, any slot the stream leaves unset yields 0 instead of a value from
            // earlier use.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.pack_type = _field.int32_value;
            _field = m_field_list[1];
			this.goods_id = _field.int32_value;
            _field = m_field_list[2];
			this.index = _field.int32_value;
            _field = m_field_list[3];
			this.channel = _field.int32_value;
            _field = m_field_list[4];
			this.type = _field.int32_value;
            _field = m_field_list[5];
			this.roleID = _field.int64_value;
            _field = m_field_list[6];
			this.pet_id = _field.int64_value;
		}
    }
}
