/*
 * Carries three ints, is_ok, item_id and item_amount, in slots 0 to 2 of m_field_list. Serialize
 * copies the members into the slots and writes them. Deserialize resets all three to 0, reads the
 * stream and copies the slots back. Dispose returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
/// 商城。返回在背包物加物品是否成功 (name: S_ADD_BAG_ITEM id: 50102092 file: shop.proto)
public class Proto50102092 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 0--成功 1--失败 
	public int is_ok;
	/// 道具ID
	public int item_id;
	/// 道具数量
	public int item_amount;

public Proto50102092()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 1;
		f.int32_value = (int)(0);
		is_ok = (int)(0);
		f = m_field_list[1];
		f.field_type = 1;
		f.int32_value = (int)(0);
		item_id = (int)(0);
		f = m_field_list[2];
		f.field_type = 1;
		f.int32_value = (int)(0);
		item_amount = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto50102092>("Proto50102092", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(is_ok);
		m_field_list[1].int32_value = (int)(item_id);
		m_field_list[2].int32_value = (int)(item_amount);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first keeps a pooled instance from reporting an is_ok, id or amount left over
		// from its previous message when the stream does not set that slot.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		is_ok = (int)(field.int32_value);
		field = m_field_list[1];
		item_id = (int)(field.int32_value);
		field = m_field_list[2];
		item_amount = (int)(field.int32_value);
	}
}

}
