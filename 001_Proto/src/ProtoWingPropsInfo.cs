/*
 * Maps four ints, props_id, need_props_number, have_props_number and is_bind, onto slots 0 to 3 of
 * m_field_list. Serialize copies them in before serialize_stream; Deserialize resets all of them
 * to 0, calls unserialize_stream and copies them back. ProtoWingSynthesisInfo keeps these as list
 * elements, and its reset calls Dispose on each one, which hands it to ProtoFactory's
 * recycle_instance.
 */
using System;

namespace Proto
{
	public class ProtoWingPropsInfo : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoWingPropsInfo()
			{
				m_field_size = 4;

				init_fields();

				reset();
			}

			public int props_id;

			public int need_props_number;

			public int have_props_number;

			public int is_bind;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			props_id = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			need_props_number = 0;
		
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			have_props_number = 0;
		
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			is_bind = 0;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoWingPropsInfo>("ProtoWingPropsInfo", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = props_id;
				m_field_list[1].int32_value = need_props_number;
				m_field_list[2].int32_value = have_props_number;
				m_field_list[3].int32_value = is_bind;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				// reset comes before the read so that a pooled instance does not carry values from
				// its last use into any slot the stream leaves unset.
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				props_id = field.int32_value;
				field = m_field_list[1];
				need_props_number = field.int32_value;
				field = m_field_list[2];
				have_props_number = field.int32_value;
				field = m_field_list[3];
				is_bind = field.int32_value;
				
			}
		}
}
