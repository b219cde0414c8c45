/*
 * Asks for a pack to be sorted, sending two integers and a list of ProtoPairObj entries. The list
 * is shared with slot 2 of m_field_list through object_value: reset disposes and empties the
 * entries and links the slot to force_list, Serialize points the slot at force_list, and
 * Deserialize lifts the decoded entries out of the slot into force_list before detaching the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	///<summary>客户端请求整理包裹物品</summary>
    public class Proto11400104 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>包裹类型</summary>
		public int  pack_type; 
		///<summary>删除空格子</summary>
		public int  remove; 
		///<summary>需要重新整理包裹的物品列表, ProtoPairObj的第一个字段表示索引位置，第二个字段表示包裹物品信息</summary>
		public List<ProtoPairObj>  force_list = new List<ProtoPairObj>(); 

        public Proto11400104()
        {
            // Three slots are sized before init_fields; reset runs afterwards and needs slot 2
            // present to link the list.
            this.m_field_size = 3;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _pack_type_field = m_field_list[0];
			_pack_type_field.field_type = ProtoType.PROTO_INT32;
			_pack_type_field.int32_value = 0;
			this.pack_type = 0;
			ProtoField _remove_field = m_field_list[1];
			_remove_field.field_type = ProtoType.PROTO_INT32;
			_remove_field.int32_value = 0;
			this.remove = 0;
			ProtoField _force_list_field = m_field_list[2];
			_force_list_field.field_type = ProtoType.PROTO_STRUCT;
			_force_list_field.field_type_name = "ProtoPairObj";
            // Each old entry is disposed before the list is emptied; for example, three entries
            // get three Dispose calls and then Count drops to 0.
            if (force_list != null && force_list.Count > 0)
            {
                for (int i = 0; i < force_list.Count; ++i)
                {
                    force_list[i].Dispose();
                }

                force_list.Clear();
            }

            // After construction, or after a Deserialize that nulled the slot, the slot is
            // re-linked to force_list; otherwise whatever list it holds is emptied in place.
            if (_force_list_field.object_value == null)
            {
                _force_list_field.object_value = this.force_list;
            }
            else
            {
                IList _list = _force_list_field.object_value as IList;
                _list.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400104>("Proto11400104",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = this.pack_type;
			m_field_list[1].int32_value = this.remove;
			// The slot receives the list reference itself, so entries are not copied for
			// serialization.
			m_field_list[2].object_value = this.force_list;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset empties force_list here, so decoded entries are added to an empty list.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;
            IList _list = null;

            _field = m_field_list[0];
			this.pack_type = _field.int32_value;
            _field = m_field_list[1];
			this.remove = _field.int32_value;
            _field = m_field_list[2];
			// The slot is detached right after its list is taken, so the next reset links it back
			// to force_list.
			_list = _field.object_value as IList;
            _field.object_value = null;
			// Entries are copied one by one with an as cast, so a non-ProtoPairObj element is
			// added as null; two decoded entries give force_list a Count of 2, and the source list
			// is then emptied.
			if (_list != null)
			{
				for (int i = 0; i < _list.Count; ++i)
				{
					this.force_list.Add(_list[i] as ProtoPairObj);
				}
				_list.Clear();
			}
		}
    }
}
