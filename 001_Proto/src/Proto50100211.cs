/*
 * Pooled message with two Int32 values and two nested factory objects, a PActTypeItem and a
 * ProtoTeamer, in field slots 0 to 3. This instance owns the nested objects: reset clears them in
 * place, Serialize points the object slots at them, and Deserialize disposes them and adopts the
 * objects unserialize_stream left in the slots.
 */
using System;

namespace Proto
{
public class Proto50100211 : ProtoMessage, IDisposable, IObjectInPool
{
	public Int32	type;
	public Int32	left_time;
	public PActTypeItem	act_detail;
	public ProtoTeamer	first_role;

	public Proto50100211()
	{
		// Nested objects exist before reset runs, so reset resets them instead of creating new
		// ones.
		this.act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
		this.first_role = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
		this.m_field_size = 4uL;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField field;

		field = m_field_list[0];
		field.field_type = 1uL;
		field.int32_value = 0;
		type = 0;

		field = m_field_list[1];
		field.field_type = 1uL;
		field.int32_value = 0;
		left_time = 0;

		field = m_field_list[2];
		field.field_type = 8uL;
		field.field_type_name = "PActTypeItem";

		// A null act_detail, as when Deserialize found no PActTypeItem in the slot, is replaced by
		// a new factory instance.
		if (null != act_detail)
		{
			act_detail.reset();
		}
		else
		{
			act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
		}
		field.object_value = act_detail;

		field = m_field_list[3];
		field.field_type = 8uL;
		field.field_type_name = "ProtoTeamer";

		if (null != first_role)
		{
			first_role.reset();
		}
		else
		{
			first_role = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
		}
		field.object_value = first_role;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50100211>("Proto50100211", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = type;
		m_field_list[1].int32_value = left_time;
		m_field_list[2].object_value = act_detail;
		m_field_list[3].object_value = first_role;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();

		unserialize_stream(stream);
		ProtoField field = null;

		field = m_field_list[0];
		this.type = field.int32_value;

		field = m_field_list[1];
		this.left_time = field.int32_value;

		field = m_field_list[2];

		if (null != act_detail)
		{
			act_detail.Dispose();
		}
		act_detail = field.object_value as PActTypeItem;
		// Clears the slot's reference, so the slot no longer holds the object until reset or
		// Serialize sets it again.
		field.object_value = null;

		field = m_field_list[3];

		if (null != first_role)
		{
			first_role.Dispose();
		}
		first_role = field.object_value as ProtoTeamer;
		field.object_value = null;
	}
}
}
