/*
 * Holds an item id and a buy count as a pooled two-slot message, copied into the ProtoMessage
 * slots by Serialize and back out by Deserialize after a reset and a stream read.
 */
using System;

namespace Proto
{
	public class ProtoLeagueShop : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_id;
		public int buy_num;
		public  ProtoLeagueShop()
		{
			// Two slots, 0 for item_id and 1 for buy_num.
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
			item_id = 0;
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			buy_num = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoLeagueShop", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int32_value = item_id;
			m_field_list[(1)].int32_value = buy_num;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so a count missing from the stream reads as zero.
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			item_id = _proto_field.int32_value;
			_proto_field = m_field_list[(1)];
			buy_num = _proto_field.int32_value;
		}
	}
}
