/*
 * Returns a voice clip: a 64-bit id, an optional byte array and a 32-bit length, in slots 0 to 2
 * of m_field_list. Serialize copies them in before serialize_stream; Deserialize resets, runs
 * unserialize_stream and copies them out, and the byte array passes through object_value by
 * reference.
 */
using System;

namespace Proto
{
	///<summary>服务器返回语音内容</summary>
    public class Proto50200006 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>语音ID</summary>
		public long  voice_id; 
		///<summary>语音内容</summary>
		public byte[]  content;
		///<summary>语音长度</summary>
		public int  voice_length; 

        public Proto50200006()
        {
            // Three slots are sized before init_fields, and reset then writes slots 0 to 2.
            this.m_field_size = 3;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _voice_id_field = m_field_list[0];
			_voice_id_field.field_type = ProtoType.PROTO_INT64;
			_voice_id_field.int64_value = 0L;
			this.voice_id = 0L;
			ProtoField _content_field = m_field_list[1];
			_content_field.field_type = ProtoType.PROTO_BYTES;
			// A reset leaves content null, not an empty array.
			_content_field.object_value = null;
			content = null;
			ProtoField _voice_length_field = m_field_list[2];
			_voice_length_field.field_type = ProtoType.PROTO_INT32;
			_voice_length_field.int32_value = 0;
			this.voice_length = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50200006>("Proto50200006",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int64_value = this.voice_id;
			// The array is not copied; slot 1 and content hold the same reference.
			m_field_list[1].object_value = this.content;
			m_field_list[2].int32_value = this.voice_length;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.voice_id = _field.int64_value;
            _field = m_field_list[1];
			// The as cast gives null when no array is present, and nulling the slot afterwards
			// leaves content as the only holder; voice_length is read separately and is not
			// checked against the array length.
			content = _field.object_value as byte[];
			_field.object_value = null;

            _field = m_field_list[2];
			this.voice_length = _field.int32_value;
		}
    }
}
