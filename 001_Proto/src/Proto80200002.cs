/*
 * Carries scene chat as a list of ProtoChatInfo in content, shared with slot 0 of m_field_list.
 * reset disposes and removes old entries and links the slot, Serialize points the slot at content
 * before serialize_stream, and Deserialize copies decoded entries out of the slot's list into
 * content before nulling the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	///<summary>服务器通知客户端场景聊天信息</summary>
    public class Proto80200002 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>聊天信息</summary>
		public List<ProtoChatInfo>  content = new List<ProtoChatInfo>(); 

        public Proto80200002()
        {
            // One slot is sized before init_fields; reset then relies on slot 0 to link content.
            this.m_field_size = 1;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _content_field = m_field_list[0];
			_content_field.field_type = ProtoType.PROTO_STRUCT;
			_content_field.field_type_name = "ProtoChatInfo";
            // Old entries are disposed one by one before Clear; one entry means one Dispose call,
            // then Count is 0.
            if (content != null && content.Count > 0)
            {
                for (int i = 0; i < content.Count; ++i)
                {
                    content[i].Dispose();
                }

                content.Clear();
            }

            // A null slot is re-linked to content; a slot still holding a list has that list
            // emptied.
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
            ProtoFactory.Instance().recycle_instance<Proto80200002>("Proto80200002",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// Only the reference is assigned; serialize_stream works on the live content list.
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
			// The slot is detached right after its list is read, so a later reset links content
			// back in.
			_list = _field.object_value as IList;
            _field.object_value = null;
			// Elements are added with an as cast, so non-ProtoChatInfo items become nulls; the
			// source list is cleared once copied.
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
