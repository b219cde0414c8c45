///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with flag and left_time as 32-bit slots 0 and 3, and two nested ProtoLMRole
	/// objects, first and second, in slots 1 and 2, which this message holds.
	/// </summary>
	public class Proto80100504 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 flag;
		/// <summary>
		/// Both nested roles are taken from the factory at construction, so reset normally resets
		/// them in place rather than allocating.
		/// </summary>
		public ProtoLMRole first = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
		public ProtoLMRole second = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
		public Int32 left_time;
		public Proto80100504()
			: base()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			flag = 0;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoLMRole";
			// Slots 1 and 2 get the same treatment: reset the object if it is present, fetch a new
			// one if it is null, then bind it to the slot.
			if (first != null)
			{
				first.reset();
			}
			else
			{
				first = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
			}
			field.object_value = first;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "ProtoLMRole";
			if (second != null)
			{
				second.reset();
			}
			else
			{
				second = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
			}
			field.object_value = second;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80100504", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = flag;
			m_field_list[1].object_value = first;
			m_field_list[2].object_value = second;
			m_field_list[3].int32_value = left_time;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			flag = field.int32_value;
			field = m_field_list[1];
			// Each old role is disposed back to the pool before its reference is swapped for the
			// slot's object, and the slot is then nulled; so each read sends the two roles bound
			// by reset back to the pool.
			if (first != null)
			{
				first.Dispose();
			}
			first = field.object_value as ProtoLMRole;
			field.object_value = null;
			field = m_field_list[2];
			if (second != null)
			{
				second.Dispose();
			}
			second = field.object_value as ProtoLMRole;
			field.object_value = null;
			field = m_field_list[3];
			left_time = field.int32_value;
		}
	}
}
