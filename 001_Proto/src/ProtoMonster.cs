/*
 * Holds a sort value, left and total amounts and a nested ProtoCoord as a pooled message over four
 * slots. The three ints are copied by value, while the coordinate object is placed in slot 3 by
 * reference. Deserialize returns the current coordinate to the pool and adopts the one the stream
 * left in that slot.
 */
using System;

namespace Proto
{
	public class ProtoMonster : ProtoMessage, IDisposable, IObjectInPool
	{
		public int sort;
		public int left_amount;
		public int total_amount;
		/// <summary>
		/// Exists before the constructor body runs, so the first reset resets it rather than
		/// creating another.
		/// </summary>
		public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		public  ProtoMonster()
		{
			m_field_size = 4;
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
			sort = 0;
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			left_amount = 0;
			 _proto_field = m_field_list[(2)];
			_proto_field.field_type = 1;
			_proto_field.int32_value = 0;
			total_amount = 0;
			 _proto_field = m_field_list[(3)];
			_proto_field.field_type = 8;
			_proto_field.field_type_name = "ProtoCoord";
			if (coord!=null)
			{
				coord.reset();
			}
			else
			{
				coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			_proto_field.object_value = coord;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoMonster", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].int32_value = sort;
			m_field_list[(1)].int32_value = left_amount;
			m_field_list[(2)].int32_value = total_amount;
			m_field_list[(3)].object_value = coord;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			sort = _proto_field.int32_value;
			_proto_field = m_field_list[(1)];
			left_amount = _proto_field.int32_value;
			_proto_field = m_field_list[(2)];
			total_amount = _proto_field.int32_value;
			_proto_field = m_field_list[(3)];
			if (coord!=null)
			{
				// Handed back to the pool before coord is replaced by the slot's object.
				coord.Dispose();
			}
			 coord = _proto_field.object_value as ProtoCoord;
			// Cleared so that reset can put the current coord back into slot 3.
			_proto_field.object_value = null;
		}
	}
}
