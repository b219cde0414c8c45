/*
 * Holds a label id and its remaining time as a pooled two-slot message. Serialize copies both ints
 * into the base-class slots before writing, and Deserialize resets, reads and copies them back.
 */
using System;

namespace Proto
{
	public class ProtoLimitTimeLabel : ProtoMessage, IDisposable, IObjectInPool
	{
		public int label_id;
		public int left_time;
		public  ProtoLimitTimeLabel()
		{
			// Two int slots: 0 for label_id, 1 for left_time.
			m_field_size = 2;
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
			label_id = 0;
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			left_time = 0;
		}
		public void Dispose()
		{
			// Returns this object to the factory pool under its type name without clearing it.
			ProtoFactory.Instance().recycle_instance("ProtoLimitTimeLabel", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int32_value = label_id;
			m_field_list[(1)].int32_value = left_time;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			label_id = _proto_field.int32_value;
			_proto_field = m_field_list[(1)];
			left_time = _proto_field.int32_value;
		}
	}
}
