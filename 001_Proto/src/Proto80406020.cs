/*
 * Carries one list of pooled ProtoItemId entries, item_set, in slot 0. reset disposes each old
 * entry, clears the list and links the slot to item_set. Serialize points the slot at item_set
 * before writing. Deserialize resets, reads, copies the entries into item_set and nulls the slot.
 * Dispose recycles the message through ProtoFactory.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
/// 商城。玩家请求礼包打折变更 (name: C_ASK_CHANGE_GIFT_REBATE id: 80406020 file: shop.proto)
public class Proto80406020 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 特殊需要价格变更的货物ID集
	public List<ProtoItemId> item_set = new List<ProtoItemId>();

public Proto80406020()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 108;
		f.field_type_name = "ProtoItemId";   
		// Entries are disposed before the clear, so any that a caller still holds from an earlier
		// message must not be used after a reset or Deserialize.
		if (item_set != null && item_set.Count > 0)
		{
			for (int i = 0; i < item_set.Count; ++i)
			{
				item_set[i].Dispose();
			}
			item_set.Clear();
		}
		if (f.object_value == null) 
	  	{
	  		f.object_value = item_set;
	  	} else {
	  		(f.object_value as System.Collections.IList).Clear();
	  	}
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto80406020>("Proto80406020", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = item_set;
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
		// The stream's list is detached from the slot and its entries are appended to the kept
		// item_set. For example, three ids read from the stream leave item_set with three elements
		// and the stream list empty.
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				item_set.Add(list[i] as ProtoItemId);
			}
			list.Clear();
		}
	}
}

}
