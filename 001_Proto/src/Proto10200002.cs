/*
 * Holds a channel chat message: three integers, two strings and an optional byte array, each bound
 * to a fixed m_field_list slot. Serialize pushes the public fields into the slots and calls
 * serialize_stream; Deserialize resets, calls unserialize_stream and pulls the slots back into the
 * fields. The byte array travels as a reference in object_value rather than through a typed value
 * member.
 */
using System;

namespace Proto
{
	///<summary>世界聊天</summary>
    public class Proto10200002 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>聊天类型,聊天频道:1world,2scene,3role</summary>
		public int  channel; 
		///<summary>聊天内容类型: 0xffffffff对应chat_content里的所有，如果再+1表示文字聊天, +16进制 2：语音 + 4进制 4：</summary>
		public int  type; 
		///<summary>语音长度</summary>
		public int  voice_len; 
		///<summary>文字聊天内容</summary>
		public string  wcontent = ""; 
		///<summary>语音聊天内容</summary>
		public byte[]  vcontent;
		///<summary>shareData JSON格式，可扩展不同类型聊天数据</summary>
		public string  scontent = ""; 

        public Proto10200002()
        {
            // Six slots are requested before init_fields; reset then writes slots 0 to 5, so the
            // count and the highest index used must stay in step.
            this.m_field_size = 6;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _channel_field = m_field_list[0];
			_channel_field.field_type = ProtoType.PROTO_INT32;
			_channel_field.int32_value = 0;
			this.channel = 0;
			ProtoField _type_field = m_field_list[1];
			_type_field.field_type = ProtoType.PROTO_INT32;
			_type_field.int32_value = 0;
			this.type = 0;
			ProtoField _voice_len_field = m_field_list[2];
			_voice_len_field.field_type = ProtoType.PROTO_INT32;
			_voice_len_field.int32_value = 0;
			this.voice_len = 0;
			ProtoField _wcontent_field = m_field_list[3];
			_wcontent_field.field_type = ProtoType.PROTO_STRING;
			_wcontent_field.string_value = "";
			this.wcontent = "";
			ProtoField _vcontent_field = m_field_list[4];
			_vcontent_field.field_type = ProtoType.PROTO_BYTES;
			// The bytes slot starts with no array, so after reset vcontent is null rather than an
			// empty array.
			_vcontent_field.object_value = null;
			vcontent = null;
			ProtoField _scontent_field = m_field_list[5];
			_scontent_field.field_type = ProtoType.PROTO_STRING;
			_scontent_field.string_value = "";
			this.scontent = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10200002>("Proto10200002",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = this.channel;
			m_field_list[1].int32_value = this.type;
			m_field_list[2].int32_value = this.voice_len;
			m_field_list[3].string_value = this.wcontent;
			// Only the reference is stored, so after this line the slot and vcontent point at the
			// same array.
			m_field_list[4].object_value = this.vcontent;
			m_field_list[5].string_value = this.scontent;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.channel = _field.int32_value;
            _field = m_field_list[1];
			this.type = _field.int32_value;
            _field = m_field_list[2];
			this.voice_len = _field.int32_value;
            _field = m_field_list[3];
			this.wcontent = _field.string_value;
            _field = m_field_list[4];
			// The as cast yields null when the slot holds no array or some other object, and the
			// slot is then set to null so that only vcontent keeps the array.
			vcontent = _field.object_value as byte[];
			_field.object_value = null;

            _field = m_field_list[5];
			this.scontent = _field.string_value;
		}
    }
}
