/*
 * Returns chat results as a list of ProtoChatInfo held in content and shared with slot 0 of
 * m_field_list through object_value. reset disposes and drops old entries and links the slot,
 * Serialize points the slot at content before serialize_stream, and Deserialize copies decoded
 * entries from the slot's list into content before nulling the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	///<summary>服务器聊天结果</summary>
    public class Proto50200005 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>聊天消息内容</summary>
		public List<ProtoChatInfo>  content = new List<ProtoChatInfo>(); 

        public Proto50200005()
        {
            // One slot is sized before init_fields; reset runs afterwards and relies on slot 0 to
            // link the list.
            this.m_field_size = 1;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _content_field = m_field_list[0];
			_content_field.field_type = ProtoType.PROTO_STRUCT;
			_content_field.field_type_name = "ProtoChatInfo";
            // Every old entry gets Dispose before Clear; three entries, for example, mean three
            // calls and a Count of 0.
            if (content != null && content.Count > 0)
            {
                for (int i = 0; i < content.Count; ++i)
                {
                    content[i].Dispose();
                }

                content.Clear();
            }

            // A null slot is re-linked to content; a slot still holding a list has that list
            // emptied in place.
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
            ProtoFactory.Instance().recycle_instance<Proto50200005>("Proto50200005",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// Only the reference is assigned; serialize_stream sees the live content list.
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
			// Taking the list and then nulling the slot means the next reset attaches content
			// again.
			_list = _field.object_value as IList;
            _field.object_value = null;
			// Elements are copied with an as cast, so foreign types become null entries; the
			// source list is cleared after copying.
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
