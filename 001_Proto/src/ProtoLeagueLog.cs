/*
 * Holds a log tick, its text and a nested ProtoItem as a pooled message over three base-class
 * slots. Reset reuses or creates the item and puts it in slot 2. Deserialize returns the old item
 * to the pool and keeps the one the stream left in that slot.
 */
using System;

namespace Proto
{
	public class ProtoLeagueLog : ProtoMessage, IDisposable, IObjectInPool
	{
		public long log_tick;
		public string log_content = "";
		/// <summary>
		/// Created from the factory at construction, before reset runs.
		/// </summary>
		public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public  ProtoLeagueLog()
		{
			m_field_size = 3;
			init_fields();
			// default initial
			reset();
		}
		public  void reset()
		{
			ProtoField _proto_field;
			 _proto_field = m_field_list[(0)];
			_proto_field.field_type = 2;
			_proto_field.int64_value = 0;
			log_tick = 0;
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			log_content = "";
			 _proto_field = m_field_list[(2)];
			_proto_field.field_type = 8;
			_proto_field.field_type_name = "ProtoItem";
			// item is null only if an earlier Deserialize found no ProtoItem in slot 2.
			if (item!=null)
			{
				item.reset();
			}
			else
			{
				item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			_proto_field.object_value = item;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoLeagueLog", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int64_value = log_tick;
			m_field_list[(1)].string_value = log_content;
			m_field_list[(2)].object_value = item;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			log_tick = _proto_field.int64_value;
			_proto_field = m_field_list[(1)];
			log_content = _proto_field.string_value;
			_proto_field = m_field_list[(2)];
			if (item!=null)
			{
				item.Dispose();
			}
			 item = _proto_field.object_value as ProtoItem;
			// The slot is cleared so that only item refers to the object until reset places it
			// back.
			_proto_field.object_value = null;
		}
	}
}
