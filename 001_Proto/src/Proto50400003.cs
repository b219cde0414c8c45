/*
 * Pooled one-field message: gather_flag travels as an int in base slot 0, staged by Serialize and
 * read back by Deserialize.
 */
using System;
namespace Proto
{
public class Proto50400003:ProtoMessage, IDisposable, IObjectInPool
	{
		public int gather_flag;//1 可以采集 0 不可以
		
		public Proto50400003()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;//1 可以采集 0 不可以
			gather_flag = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400003>("Proto50400003", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = gather_flag;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset runs first, so gather_flag is 0 whenever the decoder leaves slot 0 as reset
			// set it.
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			gather_flag = field.int32_value;
		}
	}
 }
