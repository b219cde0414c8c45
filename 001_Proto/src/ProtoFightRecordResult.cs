/*
 * Carries eight values between the public fields and the eight slots of m_field_list: one long,
 * two strings and five ints. The public fields are the working copy. Serialize writes them into
 * the slots just before serialize_stream, and Deserialize rebuilds them from the slots just after
 * unserialize_stream. Deserialize must call reset first, so that every slot and field starts from
 * zero or an empty string.
 */
using System;

namespace Proto
{
	public class ProtoFightRecordResult : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoFightRecordResult()
			{
				// The slot count must equal the highest index used below plus one, so slots 0 to 7
				// here.
				m_field_size = 8;

				init_fields();

				reset();
			}

			public long left_time;

			public string att_name = "";

			public string def_name = "";

			public int before_rank;

			public int after_rank;

			public int ret;

			public int career;

			public int profession;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			left_time = 0;
		
			// Strings are reset to an empty string, not to null. If unserialize_stream leaves this
			// slot as reset left it, att_name ends up as "" and not null.
			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			att_name = "";
			
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			def_name = "";
			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			before_rank = 0;
		
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			after_rank = 0;
		
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			ret = 0;
		
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;
		
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			profession = 0;
		}
	
			/// <summary>
			/// Hands this instance and its type name to the factory's recycle_instance; the field
			/// values are not cleared here.
			/// </summary>
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoFightRecordResult>("ProtoFightRecordResult", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int64_value = left_time;
				m_field_list[1].string_value = att_name;
				m_field_list[2].string_value = def_name;
				m_field_list[3].int32_value = before_rank;
				m_field_list[4].int32_value = after_rank;
				m_field_list[5].int32_value = ret;
				m_field_list[6].int32_value = career;
				m_field_list[7].int32_value = profession;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				left_time = field.int64_value;
				field = m_field_list[1];
				att_name = field.string_value;
				field = m_field_list[2];
				def_name = field.string_value;
				field = m_field_list[3];
				before_rank = field.int32_value;
				field = m_field_list[4];
				after_rank = field.int32_value;
				field = m_field_list[5];
				ret = field.int32_value;
				field = m_field_list[6];
				career = field.int32_value;
				field = m_field_list[7];
				profession = field.int32_value;
				
			}
		}
}
