/*
 * Holds six numeric values as a pooled message and converts them to and from a stream through the
 * ProtoMessage slot list. The public fields are the working copy, and each slot in m_field_list
 * mirrors one field by position, with its type code set in reset. Serialize copies the fields into
 * the slots before writing. Deserialize resets, reads, then copies the slots back, so the field
 * order here and the slot indexes must stay in step.
 */
using System;

namespace Proto
{
	public class ProtoAchieveDetail : ProtoMessage, IDisposable, IObjectInPool
	{
		public int achieve_id;
		public int ach_index;
		public long finish_num;
		public int get_status;
		public long finish_tick;
		public int special_value;
		public  ProtoAchieveDetail()
		{
			// Set before init_fields; reset touches slots 0 to 5, so this count has to cover six
			// slots.
			m_field_size = 6;
			init_fields();
			// default initial
			reset();
		}
		public  void reset()
		{
			ProtoField _proto_field;
			 _proto_field = m_field_list[(0)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			achieve_id = 0;
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			ach_index = 0;
			 _proto_field = m_field_list[(2)];
			_proto_field.field_type = 2;
			_proto_field.int64_value = 0;
			finish_num = 0;
			 _proto_field = m_field_list[(3)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			get_status = 0;
			 _proto_field = m_field_list[(4)];
			_proto_field.field_type = 2;
			_proto_field.int64_value = 0;
			finish_tick = 0;
			 _proto_field = m_field_list[(5)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			special_value = 0;
		}
		/// <summary>
		/// Returns the instance to the factory pool under its type name; Dispose itself clears
		/// nothing, which is left to the next reset or Deserialize.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoAchieveDetail", this);
		}
		/// <summary>
		/// Slots only pick up field values here, so edits to the public fields reach the stream
		/// only when Serialize runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int32_value = achieve_id;
			m_field_list[(1)].int32_value = ach_index;
			m_field_list[(2)].int64_value = finish_num;
			m_field_list[(3)].int32_value = get_status;
			m_field_list[(4)].int64_value = finish_tick;
			m_field_list[(5)].int32_value = special_value;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so a slot the stream does not set reads back as zero rather than a
			// value from earlier use of this pooled instance.
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			achieve_id = _proto_field.int32_value;
			_proto_field = m_field_list[(1)];
			ach_index = _proto_field.int32_value;
			_proto_field = m_field_list[(2)];
			finish_num = _proto_field.int64_value;
			_proto_field = m_field_list[(3)];
			get_status = _proto_field.int32_value;
			_proto_field = m_field_list[(4)];
			finish_tick = _proto_field.int64_value;
			_proto_field = m_field_list[(5)];
			special_value = _proto_field.int32_value;
		}
	}
}
