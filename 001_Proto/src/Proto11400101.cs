/*
 * Requests one pack by its 32-bit type, held in the single m_field_list slot: Serialize copies it
 * in before serialize_stream, and Deserialize resets it to 0, runs unserialize_stream and reads it
 * back.
 */
using System;

namespace Proto
{
	///<summary>客户端请求获取包裹信息</summary>
    public class Proto11400101 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>包裹类型</summary>
		public int  pack_type; 

        public Proto11400101()
        {
            this.m_field_size = 1;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _pack_type_field = m_field_list[0];
			_pack_type_field.field_type = ProtoType.PROTO_INT32;
			_pack_type_field.int32_value = 0;
			this.pack_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400101>("Proto11400101",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = this.pack_type;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Because of this reset, a slot that unserialize_stream does not fill yields 0.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.pack_type = _field.int32_value;
		}
    }
}
