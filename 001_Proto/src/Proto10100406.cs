/*
 * Pooled one-field message holding leader_id. Serialize stages it in base slot 0 before the base
 * class writes, and Deserialize resets, decodes, then reads slot 0 back.
 */
using System;
namespace Proto
{
public class Proto10100406:ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 leader_id;//队长id
		
		public Proto10100406()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;//队长id
			leader_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100406>("Proto10100406", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = leader_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// If the decoder leaves slot 0 untouched, leader_id comes back as 0 and not as a value
			// from an earlier pooled use.
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			leader_id = field.int64_value;
		}
	}
 }
