/*
 * Moves one int, add_exp, through slot 0 of m_field_list. Serialize copies the member into the
 * slot and writes it. Deserialize resets, reads and copies the value back. Dispose recycles the
 * object into the ProtoFactory pool under its class name.
 */
using System;

namespace Proto
{
/// 商城。修行奖励的经验 (name: S_PRACTICE_REWARD id: 50101602 file: shop.proto)
public class Proto50101602 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 领取奖励后增加的经验
	public int add_exp;

public Proto50101602()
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
		add_exp = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto50101602>("Proto50101602", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(add_exp);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		add_exp = (int)(field.int32_value);
	}
}

}
