/*
 * Carries world chat as a list of ProtoChatInfo in content, shared with slot 0 of m_field_list
 * through object_value. reset disposes old entries and links the slot, Serialize points the slot
 * at content before serialize_stream, and Deserialize copies decoded entries from the slot's list
 * into content and then nulls the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	///<summary>服务器通知客户端世界聊天信息</summary>
    public class Proto80200001 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>聊天信息</summary>
		public List<ProtoChatInfo>  content = new List<ProtoChatInfo>(); 

        public Proto80200001()
        {
            // The single slot is sized before init_fields; reset then uses slot 0 to link content.
            this.m_field_size = 1;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _content_field = m_field_list[0];
			_content_field.field_type = ProtoType.PROTO_STRUCT;
			_content_field.field_type_name = "ProtoChatInfo";
            // Each old entry is disposed before the list is cleared, so four entries mean four
            // Dispose calls and a Count of 0.
            if (content != null && content.Count > 0)
            {
                for (int i = 0; i < content.Count; ++i)
                {
                    content[i].Dispose();
                }

                content.Clear();
            }

            // A null slot, as after construction or Deserialize, is linked to content; otherwise
            // its current list is emptied.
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
            ProtoFactory.Instance().recycle_instance<Proto80200001>("Proto80200001",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// The slot holds the content reference itself, so entries are not copied.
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
			// Nulling the slot after taking its list makes the next reset attach content again.
			_list = _field.object_value as IList;
            _field.object_value = null;
			// Copying uses an as cast, so an element that is not a ProtoChatInfo becomes null; the
			// source list is emptied afterwards.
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
