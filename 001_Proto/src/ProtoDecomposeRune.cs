/*
 * Holds three int values (item_id, pkg_type, pkg_index) and moves them to and from a stream
 * through the base class's indexed slot list, m_field_list. Serialize copies the public fields
 * into slots 0 to 2 and then calls serialize_stream. Deserialize clears everything with reset,
 * calls unserialize_stream and then copies the slots back into the fields. Dispose passes the
 * object to ProtoFactory's pool and does not leave it for the collector.
 */
using System;

namespace Proto
{
	public class ProtoDecomposeRune : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoDecomposeRune()
			{
				m_field_size = 3;

				init_fields();

				reset();
			}

			public int item_id;

			public int pkg_type;

			public int pkg_index;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_type = 0;
		
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pkg_index = 0;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoDecomposeRune>("ProtoDecomposeRune", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = item_id;
				m_field_list[1].int32_value = pkg_type;
				m_field_list[2].int32_value = pkg_index;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				item_id = field.int32_value;
				field = m_field_list[1];
				pkg_type = field.int32_value;
				field = m_field_list[2];
				pkg_index = field.int32_value;
				
			}
		}
}
