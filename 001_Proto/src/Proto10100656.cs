/*
 * Pooled message with one Int32, cur_quality, in field slot 0, copied into the slot on Serialize
 * and out of it after unserialize_stream on Deserialize.
 */
using System;

namespace Proto
{
public class Proto10100656 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	cur_quality;

	public Proto10100656()
	{
		this.m_field_size = 1uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1uL;
		field.int32_value = 0;
		cur_quality = 0;
	}

	public void Dispose()
	{
		// Returns this instance to the ProtoFactory pool under its class name.
		ProtoFactory.Instance().recycle_instance<Proto10100656>("Proto10100656", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = cur_quality;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.cur_quality = field.int32_value;
	}
}
}
