/*
 * Wraps one int, space_id, in slot 0 of m_field_list. Serialize copies the member into the slot
 * and writes. Deserialize resets, reads and copies back. Dispose returns the instance to the
 * ProtoFactory pool keyed by its class name.
 */
using System;

namespace Proto
{
/// 重铸娃娃。请求召唤boss (name: C_SUMMON_BOSS id: 10401903 file: puppet.proto)
public class Proto10401903 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 召唤boss的编号id
	public int space_id;

public Proto10401903()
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
		space_id = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto10401903>("Proto10401903", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(space_id);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		space_id = (int)(field.int32_value);
	}
}

}
