/*
 * Carries private chat as a list of ProtoChatInfo in content, shared with slot 0 of m_field_list.
 * reset disposes old entries and links the slot to content, Serialize points the slot at content
 * before serialize_stream, and Deserialize moves the decoded entries from the slot's list into
 * content and then nulls the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	///<summary>服务器通知客户端个人聊天信息</summary>
    public class Proto80200003 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>聊天信息</summary>
		public List<ProtoChatInfo>  content = new List<ProtoChatInfo>(); 

        public Proto80200003()
        {
            // The single slot is sized before init_fields; reset then needs slot 0 to link the
            // list.
            this.m_field_size = 1;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _content_field = m_field_list[0];
			_content_field.field_type = ProtoType.PROTO_STRUCT;
			_content_field.field_type_name = "ProtoChatInfo";
            // Every old entry is disposed before Clear, so two entries mean two Dispose calls and
            // a Count of 0.
            if (content != null && content.Count > 0)
            {
                for (int i = 0; i < content.Count; ++i)
                {
                    content[i].Dispose();
                }

                content.Clear();
            }

            // After construction or Deserialize the slot is null and gets content; otherwise
            // whatever list it holds is emptied.
            if (_content_field.object_value == null)
            {
                _content_field.object_value = this.content;
            }
            else
            {
                IList _list = _content_field.object_value as IList;
                _list.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80200003>("Proto80200003",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// The list reference itself goes into the slot, with no copy of the entries.
			m_field_list[0].object_value = this.content;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;
            IList _list = null;

            _field = m_field_list[0];
			// Reading the list and then nulling the slot leaves content as the holder of the
			// entries until the next reset re-links the slot.
			_list = _field.object_value as IList;
            _field.object_value = null;
			// Each element goes through an as cast, so a non-ProtoChatInfo item is added as null;
			// the source list is cleared after the loop.
			if (_list != null)
			{
				for (int i = 0; i < _list.Count; ++i)
				{
					this.content.Add(_list[i] as ProtoChatInfo);
				}
				_list.Clear();
			}
		}
    }
}
