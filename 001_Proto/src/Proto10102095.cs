/*
 * Wraps one int, player_or_system, in slot 0 of m_field_list. Serialize copies the member into the
 * slot before writing. Deserialize resets, reads and copies the slot back. Dispose returns the
 * instance to the ProtoFactory pool keyed by its class name, so it may be handed out again.
 */
using System;

namespace Proto
{
/// 商城。选择几个随机之类的要发到哪里 (name: C_CHOOSE_RETURN_OBJECT id: 10102095 file: shop.proto)
public class Proto10102095 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 要发到玩家还是系统 1--玩家 2--系统
	public int player_or_system;

public Proto10102095()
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
		player_or_system = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto10102095>("Proto10102095", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(player_or_system);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		player_or_system = (int)(field.int32_value);
	}
}

}
