/*
 * Carries scene_id plus two nested ProtoCoord messages, coord and error_coord, created through
 * ProtoFactory. reset zeroes scene_id and places the current coord objects in slots 1 and 2,
 * resetting them in place or creating new ones when null, so the slots and fields point at the
 * same objects before writing. Deserialize then swaps in whatever coord objects the slots hold
 * after reading.
 */
using System;
namespace Proto
{
	//进入副本客户端请求完成,服务器返回
	public class Proto50400109 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int scene_id;
		public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		public ProtoCoord error_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		public Proto50400109() : base()
		{
			m_field_size = 3;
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
			__field.field_type = 8;
			__field.field_type_name = "ProtoCoord";
			if(coord != null)
			{
				coord.reset();
			}
			else
			{
				coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			__field.object_value = coord;
			__field = m_field_list[2];
			__field.field_type = 8;
			__field.field_type_name = "ProtoCoord";
			if(error_coord != null)
			{
				error_coord.reset();
			}
			else
			{
				error_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			__field.object_value = error_coord;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400109>("Proto50400109",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = scene_id;
			m_field_list[1].object_value = coord;
			m_field_list[2].object_value = error_coord;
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
			// Dispose is called on the coord held before reading, then coord takes the slot's
			// object and the slot is set to null so only this field references it; error_coord
			// follows the same steps with slot 2.
			if(coord != null)
			{
				coord.Dispose();
			}
			coord = __field.object_value as ProtoCoord;
			__field.object_value = null;
			__field = m_field_list[2];
			if(error_coord != null)
			{
				error_coord.Dispose();
			}
			error_coord = __field.object_value as ProtoCoord;
			__field.object_value = null;
		}
	}
}
