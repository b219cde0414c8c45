/*
 * Holds one list of pooled ProtoPairObj entries, item_list, in slot 0. reset disposes each old
 * entry and links the slot to item_list. Serialize points the slot at item_list and writes.
 * Deserialize resets, reads, copies the entries into item_list and nulls the slot. Dispose hands
 * the message back to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// 商城。节日副本附带的道具 (name: MT_PACKEGE_OBJECT id: 51401011 file: shop.proto)
public class Proto51401011 : ProtoMessage, System.IDisposable, IObjectInPool
{
	public List<ProtoPairObj> item_list = new List<ProtoPairObj>();

public Proto51401011()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 108;
		f.field_type_name = "ProtoPairObj";   
		if (item_list != null && item_list.Count > 0)
		{
			for (int i = 0; i < item_list.Count; ++i)
			{
				item_list[i].Dispose();
			}
			item_list.Clear();
		}
		if (f.object_value == null) 
	  	{
	  		f.object_value = item_list;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto51401011>("Proto51401011", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = item_list;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		field = m_field_list[0];
		list = (field.object_value as System.Collections.IList);
		// Nulling the slot releases the stream's list, and the next reset or Serialize links
		// item_list back to it. The entries keep their read order, and the stream list is cleared
		// once they are copied.
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				item_list.Add(list[i] as ProtoPairObj);
			}
			list.Clear();
		}
	}
}

}
