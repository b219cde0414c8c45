/*
 * Delivers a single text string through one m_field_list slot: Serialize copies content in before
 * serialize_stream, and Deserialize empties it, runs unserialize_stream and reads it back.
 */
using System;

namespace Proto
{
	///<summary>服务器通知客户端系统消息</summary>
    public class Proto11400001 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>消息内容</summary>
		public string  content = ""; 

        public Proto11400001()
        {
            this.m_field_size = 1;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _content_field = m_field_list[0];
			_content_field.field_type = ProtoType.PROTO_STRING;
			_content_field.string_value = "";
			this.content = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400001>("Proto11400001",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].string_value = this.content;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After this reset, a missing string reads back as empty rather than null.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.content = _field.string_value;
		}
    }
}
