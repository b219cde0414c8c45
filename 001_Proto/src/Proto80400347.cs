/*
 * Carries eight int32 values plus one nested ProtoAreaRole, rank_player, in slot 7 of a pooled
 * message. reset always binds the nested object to its slot, and Serialize pushes it there again
 * before writing. Deserialize replaces it with the reader's object, after first returning the
 * previous one through Dispose.
 */
using System;

namespace Proto
{
	public class Proto80400347: ProtoMessage, IDisposable, IObjectInPool
	{
		public int fight_state;
		public int add_exp;
		public int add_anima;
		public int rank;
		public int rank_change;
		public int rank_differ;
		public int figth_time;
		/// <summary>
		/// Created through ProtoFactory when the message is constructed, so reset can reset this
		/// instance in place; reset creates it again only if a previous Deserialize left it null.
		/// </summary>
		public ProtoAreaRole rank_player = ProtoFactory.Instance().create_instance("ProtoAreaRole") as ProtoAreaRole;
		public int index;

		public Proto80400347()
		{
			m_field_size = 9;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 1;
			m_field_list[0].int32_value = 0;
			fight_state = 0;
			m_field_list[1].field_type = 1;
			m_field_list[1].int32_value = 0;
			add_exp = 0;
			m_field_list[2].field_type = 1;
			m_field_list[2].int32_value = 0;
			add_anima = 0;
			m_field_list[3].field_type = 1;
			m_field_list[3].int32_value = 0;
			rank = 0;
			m_field_list[4].field_type = 1;
			m_field_list[4].int32_value = 0;
			rank_change = 0;
			m_field_list[5].field_type = 1;
			m_field_list[5].int32_value = 0;
			rank_differ = 0;
			m_field_list[6].field_type = 1;
			m_field_list[6].int32_value = 0;
			figth_time = 0;
			// Slot 7 holds a single nested object, and its type name is recorded for that slot.
			m_field_list[7].field_type = 8;
			m_field_list[7].field_type_name = "ProtoAreaRole";
			if(rank_player != null)
			{
				rank_player.reset();
			}
			else
			{
				rank_player = ProtoFactory.Instance().create_instance("ProtoAreaRole") as ProtoAreaRole;
			}
			m_field_list[7].object_value = rank_player;
			m_field_list[8].field_type = 1;
			m_field_list[8].int32_value = 0;
			index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400347", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = fight_state;
			m_field_list[1].int32_value = add_exp;
			m_field_list[2].int32_value = add_anima;
			m_field_list[3].int32_value = rank;
			m_field_list[4].int32_value = rank_change;
			m_field_list[5].int32_value = rank_differ;
			m_field_list[6].int32_value = figth_time;
			m_field_list[7].object_value = rank_player;
			m_field_list[8].int32_value = index;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			fight_state = field.int32_value;
			field = m_field_list[1];
			add_exp = field.int32_value;
			field = m_field_list[2];
			add_anima = field.int32_value;
			field = m_field_list[3];
			rank = field.int32_value;
			field = m_field_list[4];
			rank_change = field.int32_value;
			field = m_field_list[5];
			rank_differ = field.int32_value;
			field = m_field_list[6];
			figth_time = field.int32_value;
			field = m_field_list[7];
			// The old nested object is handed back to ProtoFactory before the reader's object
			// takes its place; if the slot holds no ProtoAreaRole, rank_player becomes null until
			// the next reset creates one.
			if(rank_player != null)
			{
				rank_player.Dispose();
			}
			rank_player = field.object_value as ProtoAreaRole;
			// Nulling the slot means the next reset rebinds whatever rank_player then holds.
			field.object_value = null;
			field = m_field_list[8];
			index = field.int32_value;
		}

	}
}
