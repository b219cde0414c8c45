/*
 * Carries three int values between its public members and the first three slots of m_field_list,
 * in the order add_or_reduce, item_id, item_group. Serialize copies the members into the slots and
 * then calls serialize_stream. Deserialize resets, lets unserialize_stream fill the slots and
 * copies them back. Dispose hands the instance to the ProtoFactory pool under its class name.
 */
using System;

namespace Proto
{
/// 商城。添加背包物品 (name: C_ADD_BAG_ITEM id: 10102092 file: shop.proto)
public class Proto10102092 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 添加还是减少道具 0--添加 1--减少
	public int add_or_reduce;
	/// 道具物品的id号(必须有这个道具才会成功)
	public int item_id;
	/// 物品对应的商品id(和物品id是1:N的关系)
	public int item_group;

public Proto10102092()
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
		add_or_reduce = (int)(0);
		f = m_field_list[1];
		f.field_type = 1;
		f.int32_value = (int)(0);
		item_id = (int)(0);
		f = m_field_list[2];
		f.field_type = 1;
		f.int32_value = (int)(0);
		item_group = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto10102092>("Proto10102092", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(add_or_reduce);
		m_field_list[1].int32_value = (int)(item_id);
		m_field_list[2].int32_value = (int)(item_group);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs before the read. If the stream leaves a slot untouched, that member comes
		// back as 0 rather than keeping a value from an earlier use of this pooled instance.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		add_or_reduce = (int)(field.int32_value);
		field = m_field_list[1];
		item_id = (int)(field.int32_value);
		field = m_field_list[2];
		item_group = (int)(field.int32_value);
	}
}

}
