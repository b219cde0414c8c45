/*
 * Pooled one-field message: role_id is staged in base slot 0 as an Int64 for writing, and is read
 * back from that slot after the base class decodes a stream.
 */
using System;
namespace Proto
{
public class Proto10100156:ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 role_id;
		
		public Proto10100156()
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
			field.int64_value = 0;
			role_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100156>("Proto10100156", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means that a slot the decoder leaves untouched reads back as 0.
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
		}
	}
 }
