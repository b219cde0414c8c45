/*
 * Holds a shop type and a list of ProtoMallItem entries as a pooled two-slot message. Reset
 * disposes every held entry back to the pool and empties the list. Deserialize then copies the
 * entries the stream left in slot 1 into Item_list and empties that source list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoMallList : ProtoMessage, IDisposable, IObjectInPool
	{
		public int shop_type;
		public List<ProtoMallItem> Item_list = new List<ProtoMallItem>();
		public  ProtoMallList()
		{
			m_field_size = 2;
			init_fields();
			// default initial
			reset();
		}
		public  void reset()
		{
			ProtoField _proto_field;
			 _proto_field = m_field_list[(0)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			shop_type = 0;
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 108;
			_proto_field.field_type_name = "ProtoMallItem";
			// Each entry is disposed before Clear, so entries go back to the pool rather than just
			// being dropped.
			if (Item_list!=null && Item_list.Count>0)
			{
				for (int i = 0; i < Item_list.Count; i++)
				{
					Item_list[i].Dispose();
				}
				Item_list.Clear();
			}
			if (_proto_field.object_value==null)
			{
				_proto_field.object_value = Item_list;
			}
			else
			{
				(_proto_field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoMallList", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int32_value = shop_type;
			m_field_list[(1)].object_value = Item_list;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			System.Collections.IList _array_value = null;
			_proto_field = m_field_list[(0)];
			shop_type = _proto_field.int32_value;
			_proto_field = m_field_list[(1)];
			 _array_value = _proto_field.object_value as System.Collections.IList;
			// The slot is cleared first; the next reset finds it null and points it at Item_list
			// again.
			_proto_field.object_value = null;
			if (_array_value!=null)
			{
				for (int i = 0; i < _array_value.Count; i++)
				{
					// An element that is not a ProtoMallItem is added as null by the as cast.
					Item_list.Add(_array_value[i] as ProtoMallItem);
				}
				_array_value.Clear();
			}
		}
	}
}
