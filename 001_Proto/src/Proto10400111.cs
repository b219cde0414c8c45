/*
 * Sends six int values, scene_id, three pixel coordinates, type and client_type, each mapped to a
 * fixed slot index from 0 to 5. The constructor sizes and builds the slot list, then reset zeroes
 * each slot and field. Serialize copies the fields into the slots in index order before writing,
 * and Deserialize reads into the slots and copies them back by the same indexes.
 */
using System;
namespace Proto
{
	//提交切磋申请
	public class Proto10400111 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int scene_id;
		public int pixel_x;
		public int pixel_y;
		public int pixel_z;
		public int type;
		public int client_type;
		public Proto10400111() : base()
		{
			// Six slots are indexed below (0 to 5); the size is set before init_fields, and reset,
			// which reads m_field_list, runs only after the list is built.
			m_field_size = 6;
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
			pixel_z = 0;
			__field = m_field_list[4];
			__field.field_type = 1;
			__field.int32_value = 0;
			type = 0;
			__field = m_field_list[5];
			__field.field_type = 1;
			__field.int32_value = 0;
			client_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400111>("Proto10400111",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = scene_id;
			m_field_list[1].int32_value = pixel_x;
			m_field_list[2].int32_value = pixel_y;
			m_field_list[3].int32_value = pixel_z;
			m_field_list[4].int32_value = type;
			m_field_list[5].int32_value = client_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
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
			pixel_z = __field.int32_value;
			__field = m_field_list[4];
			type = __field.int32_value;
			__field = m_field_list[5];
			client_type = __field.int32_value;
		}
	}
}
