/*
 * Holds a chat message aimed at one role: a 64-bit target id, three 32-bit integers, two strings
 * and an optional byte array, each tied to a fixed m_field_list slot. Serialize copies the fields
 * into the slots and calls serialize_stream; Deserialize calls reset, then unserialize_stream,
 * then copies the slots back out. The byte array is passed by reference through object_value.
 */
using System;

namespace Proto
{
	///<summary>个人聊天</summary>
    public class Proto10200003 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>聊天对象</summary>
		public long  dst_role_id; 
		///<summary>聊天类型: 1:文字 2:语音</summary>
		public int  type; 
		///<summary>语音长度</summary>
		public int  voice_len; 
		///<summary>文字聊天内容</summary>
		public string  wcontent = ""; 
		///<summary>语音聊天内容</summary>
		public byte[]  vcontent;
		///<summary>shareData JSON格式，可扩展不同类型聊天数据</summary>
		public string  scontent = ""; 

        public Proto10200003()
        {
            // The count of six is set before init_fields, and reset runs afterwards because it
            // writes slots 0 to 5.
            this.m_field_size = 6;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _dst_role_id_field = m_field_list[0];
			_dst_role_id_field.field_type = ProtoType.PROTO_INT64;
			_dst_role_id_field.int64_value = 0L;
			this.dst_role_id = 0L;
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
			// A reset message has vcontent null, not an empty array, so readers must allow for
			// null.
			_vcontent_field.object_value = null;
			vcontent = null;
			ProtoField _scontent_field = m_field_list[5];
			_scontent_field.field_type = ProtoType.PROTO_STRING;
			_scontent_field.string_value = "";
			this.scontent = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10200003>("Proto10200003",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int64_value = this.dst_role_id;
			m_field_list[1].int32_value = this.type;
			m_field_list[2].int32_value = this.voice_len;
			m_field_list[3].string_value = this.wcontent;
			// The array is not copied; the slot holds the same reference as vcontent.
			m_field_list[4].object_value = this.vcontent;
			m_field_list[5].string_value = this.scontent;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a slot that unserialize_stream leaves alone comes back as 0,
            // an empty string or a null array.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.dst_role_id = _field.int64_value;
            _field = m_field_list[1];
			this.type = _field.int32_value;
            _field = m_field_list[2];
			this.voice_len = _field.int32_value;
            _field = m_field_list[3];
			this.wcontent = _field.string_value;
            _field = m_field_list[4];
			// The cast gives null for a missing or non-array value; clearing the slot afterwards
			// leaves vcontent as the only holder of the array.
			vcontent = _field.object_value as byte[];
			_field.object_value = null;

            _field = m_field_list[5];
			this.scontent = _field.string_value;
		}
    }
}
