/*
 * Asks for a voice clip by channel and 64-bit voice_id, held in two m_field_list slots. Serialize
 * copies the two fields in before serialize_stream; Deserialize resets both to 0, runs
 * unserialize_stream and reads them back.
 */
using System;

namespace Proto
{
	///<summary>客户端请求语音内容</summary>
    public class Proto10200006 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>聊天类型</summary>
		public int  channel; 
		///<summary>语音ID</summary>
		public long  voice_id; 

        public Proto10200006()
        {
            // Slot 0 is the 32-bit channel and slot 1 the 64-bit voice_id; reset, Serialize and
            // Deserialize must all use these same indexes and value members.
            this.m_field_size = 2;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _channel_field = m_field_list[0];
			_channel_field.field_type = ProtoType.PROTO_INT32;
			_channel_field.int32_value = 0;
			this.channel = 0;
			ProtoField _voice_id_field = m_field_list[1];
			_voice_id_field.field_type = ProtoType.PROTO_INT64;
			_voice_id_field.int64_value = 0L;
			this.voice_id = 0L;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10200006>("Proto10200006",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = this.channel;
			m_field_list[1].int64_value = this.voice_id;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Any field the stream does not set stays at the 0 left by reset.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.channel = _field.int32_value;
            _field = m_field_list[1];
			this.voice_id = _field.int64_value;
		}
    }
}
