/*
 * Pooled message with role_id as an Int64 in slot 0, and two ints, rank_type and rank_index, in
 * slots 1 and 2. The public fields are the working copy; the slots only stage values for the base
 * class's write and read.
 */
using System;
namespace Proto
{
public class Proto10100702:ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 role_id;
		public int rank_type;
		public int rank_index;
		
		public Proto10100702()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			rank_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			rank_index = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100702>("Proto10100702", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = rank_type;
			m_field_list[2].int32_value = rank_index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first keeps a pooled instance from returning a previous use's values for
			// any slot the decoder does not set.
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			rank_type = field.int32_value;
			field = m_field_list[2];
			rank_index = field.int32_value;
		}
	}
 }
