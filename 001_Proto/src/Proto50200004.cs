/*
 * Returns a list of ProtoChatInfo entries that is shared with slot 0 of m_field_list. reset
 * disposes and empties the entries and links the slot to content, Serialize points the slot at
 * content before serialize_stream, and Deserialize moves the decoded entries from the slot's list
 * into content and then detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	///<summary>服务器聊天结果</summary>
    public class Proto50200004 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>聊天消息内容</summary>
		public List<ProtoChatInfo>  content = new List<ProtoChatInfo>(); 

        public Proto50200004()
        {
            // The single slot is sized before init_fields, and reset needs it present to link
            // content.
            this.m_field_size = 1;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _content_field = m_field_list[0];
			_content_field.field_type = ProtoType.PROTO_STRUCT;
			_content_field.field_type_name = "ProtoChatInfo";
            // Old entries are disposed before removal: two entries mean two Dispose calls, then
            // Count becomes 0.
            if (content != null && content.Count > 0)
            {
                for (int i = 0; i < content.Count; ++i)
                {
                    content[i].Dispose();
                }

                content.Clear();
            }

            // A null slot, as after construction or Deserialize, is linked to content; otherwise
            // the list it holds is emptied.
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
            ProtoFactory.Instance().recycle_instance<Proto50200004>("Proto50200004",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// The slot receives the list reference itself, so the entries are not copied for
			// serialization.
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
			// The slot is detached once its list is taken, so the next reset links it back to
			// content.
			_list = _field.object_value as IList;
            _field.object_value = null;
			// Each element is cast with as, so one that is not a ProtoChatInfo is added as null;
			// the source list is emptied afterwards.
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
