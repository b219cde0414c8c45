/*
 * Pooled message with three int32 fields, script_type, script_degree and team_mate, held in slots
 * 0, 1 and 2 in that order. The same index mapping appears in reset, Serialize and Deserialize, so
 * adding or moving a field means changing all three together with m_field_size.
 */
using System;

namespace Proto
{
	public class Proto80404101 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int script_type;
		public int script_degree;
		public int team_mate;
		public Proto80404101()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			script_degree = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			team_mate = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80404101", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = script_type;
			m_field_list[1].int32_value = script_degree;
			m_field_list[2].int32_value = team_mate;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first so a reused instance starts from zero before the slots are read.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			script_type = field.int32_value;
			field = m_field_list[1];
			script_degree = field.int32_value;
			field = m_field_list[2];
			team_mate = field.int32_value;
		}
	}
}
