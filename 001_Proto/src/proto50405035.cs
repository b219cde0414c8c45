///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with player_id (64-bit), a nested ProtoCoord and a player_name string in
	/// slots 0 to 2; the coord object is held by this message and recycled when it is replaced.
	/// </summary>
	public class Proto50405035 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 player_id;
		public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		public string player_name = "";
		public Proto50405035()
			: base()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			player_id = 0;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoCoord";
			// Reuses the existing coord by resetting it, and asks the factory for one only when
			// coord is null, as after a read that left no ProtoCoord in the slot.
			if (coord != null)
			{
				coord.reset();
			}
			else
			{
				coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = coord;
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			player_name = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50405035", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = player_id;
			m_field_list[1].object_value = coord;
			m_field_list[2].string_value = player_name;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			player_id = field.int64_value;
			field = m_field_list[1];
			// The previous coord goes back to the pool before it is replaced by the slot's object;
			// the slot is then cleared so the next reset rebinds it to coord.
			if (coord != null)
			{
				coord.Dispose();
			}
			coord = field.object_value as ProtoCoord;
			field.object_value = null;
			field = m_field_list[2];
			player_name = field.string_value;
		}
	}
}
