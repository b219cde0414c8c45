/*
 * Moves one int, extra_award_id, through slot 0. Serialize pushes the member into the slot and
 * writes the stream. Deserialize zeroes the slot and member with reset, reads, then pulls the slot
 * value back. Dispose recycles the instance through ProtoFactory rather than discarding it.
 */
using System;

namespace Proto
{
/// 商城。请求提取积分额外奖品列表 (name: C_CHOOSE_ACCUMULATE_LOGIN_AWARD_ID id: 10102096 file: shop.proto)
public class Proto10102096 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 提取积分额外奖品的id
	public int extra_award_id;

public Proto10102096()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 1;
		f.int32_value = (int)(0);
		extra_award_id = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto10102096>("Proto10102096", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(extra_award_id);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		extra_award_id = (int)(field.int32_value);
	}
}

}
