/*
 * Pooled message with a scene id, a nested ProtoCoord and a status, in field slots 0, 1 and 2. The
 * Int32 values are copied between fields and slots; the ProtoCoord is a factory object owned by
 * this instance, reset in place by reset and swapped by Deserialize for the object in the slot.
 */
using System;

namespace Proto
{
public class Proto50401526 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	scene_id;
	public ProtoCoord	coord;
	public Int32	status;

	public Proto50401526()
	{
		this.coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		this.m_field_size = 3uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1uL;
		field.int32_value = 0;
		scene_id = 0;

		field = m_field_list[1];
		field.field_type = 8uL;
		field.field_type_name = "ProtoCoord";

		// Reuses the existing coord when present; a null coord, left when Deserialize found no
		// ProtoCoord in the slot, is replaced from the factory.
		if (null != coord)
		{
			coord.reset();
		}
		else
		{
			coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		}
		field.object_value = coord;

		field = m_field_list[2];
		field.field_type = 1uL;
		field.int32_value = 0;
		status = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50401526>("Proto50401526", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = scene_id;
		m_field_list[1].object_value = coord;
		m_field_list[2].int32_value = status;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.scene_id = field.int32_value;

		field = m_field_list[1];

		if (null != coord)
		{
			coord.Dispose();
		}
		coord = field.object_value as ProtoCoord;
		field.object_value = null;

		field = m_field_list[2];
		this.status = field.int32_value;
	}
}
}
