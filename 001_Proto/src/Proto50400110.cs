/*
 * Message of eight int values, each bound to one slot by index: scene_id 0, pixel_x 1, pixel_y 2,
 * is_first_enter 3, space_id 4, type 5, client_type 6 and pixel_z 7. The constructor sets the size
 * to 8, builds the slots and resets them. Serialize writes the fields into the slots in that order
 * before serialize_stream, and Deserialize resets, reads and copies each slot back.
 */
using System;
namespace Proto
{
	//提交切磋交互 区分type 再传ClientType[0：客户端上线开启寻路，1：接受切磋]
	public class Proto50400110 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int scene_id;
		public int pixel_x;
		public int pixel_y;
		public int is_first_enter;
		public int space_id;
		public int type;
		public int client_type;
		/// <summary>
		/// pixel_z sits in the last slot, 7, after type and client_type rather than next to pixel_x
		/// and pixel_y; Serialize and Deserialize both use that index.
		/// </summary>
		public int pixel_z;
		public Proto50400110() : base()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 1;
			__field.int32_value = 0;
			scene_id = 0;
			__field = m_field_list[1];
			__field.field_type = 1;
			__field.int32_value = 0;
			pixel_x = 0;
			__field = m_field_list[2];
			__field.field_type = 1;
			__field.int32_value = 0;
			pixel_y = 0;
			__field = m_field_list[3];
			__field.field_type = 1;
			__field.int32_value = 0;
			is_first_enter = 0;
			__field = m_field_list[4];
			__field.field_type = 1;
			__field.int32_value = 0;
			space_id = 0;
			__field = m_field_list[5];
			__field.field_type = 1;
			__field.int32_value = 0;
			type = 0;
			__field = m_field_list[6];
			__field.field_type = 1;
			__field.int32_value = 0;
			client_type = 0;
			__field = m_field_list[7];
			__field.field_type = 1;
			__field.int32_value = 0;
			pixel_z = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400110>("Proto50400110",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = scene_id;
			m_field_list[1].int32_value = pixel_x;
			m_field_list[2].int32_value = pixel_y;
			m_field_list[3].int32_value = is_first_enter;
			m_field_list[4].int32_value = space_id;
			m_field_list[5].int32_value = type;
			m_field_list[6].int32_value = client_type;
			m_field_list[7].int32_value = pixel_z;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before reading so each field and slot starts at zero instead of keeping
			// values from an earlier Deserialize on this instance.
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			scene_id = __field.int32_value;
			__field = m_field_list[1];
			pixel_x = __field.int32_value;
			__field = m_field_list[2];
			pixel_y = __field.int32_value;
			__field = m_field_list[3];
			is_first_enter = __field.int32_value;
			__field = m_field_list[4];
			space_id = __field.int32_value;
			__field = m_field_list[5];
			type = __field.int32_value;
			__field = m_field_list[6];
			client_type = __field.int32_value;
			__field = m_field_list[7];
			pixel_z = __field.int32_value;
		}
	}
}
