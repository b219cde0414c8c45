/*
 * Carries a record of two ints, a string and three doubles across six slots of m_field_list.
 * Serialize copies the fields into the slots and calls serialize_stream. Deserialize resets
 * everything, reads with unserialize_stream and copies the slots back in index order. Dispose
 * hands the object to ProtoFactory for reuse.
 */
using System;

namespace Proto
{
	public class ProtoRandAttr : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoRandAttr()
			{
				// Six slots, indexes 0 to 5. This count has to change together with any slot added
				// to reset, Serialize and Deserialize.
				m_field_size = 6;

				init_fields();

				reset();
			}

			public int attr_id;

			public int color;

			public string attr_name = "";

			public double lower;

			public double upper;

			public double value;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			attr_id = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			color = 0;
		
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			attr_name = "";
			
			// The three doubles use double_value, not int32_value, both in reset and in the copy
			// methods; lower, upper and value all reset to 0.
			field = m_field_list[3];
			field.field_type = 6;
			field.double_value = 0.0;
			lower = 0;
		
			field = m_field_list[4];
			field.field_type = 6;
			field.double_value = 0.0;
			upper = 0;
		
			field = m_field_list[5];
			field.field_type = 6;
			field.double_value = 0.0;
			value = 0;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoRandAttr>("ProtoRandAttr", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = attr_id;
				m_field_list[1].int32_value = color;
				m_field_list[2].string_value = attr_name;
				m_field_list[3].double_value = lower;
				m_field_list[4].double_value = upper;
				m_field_list[5].double_value = value;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				attr_id = field.int32_value;
				field = m_field_list[1];
				color = field.int32_value;
				field = m_field_list[2];
				attr_name = field.string_value;
				field = m_field_list[3];
				lower = field.double_value;
				field = m_field_list[4];
				upper = field.double_value;
				field = m_field_list[5];
				value = field.double_value;
			}
		}
}
