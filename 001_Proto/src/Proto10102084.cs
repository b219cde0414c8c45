/*
 * Message carrying an int32 rank_type in ProtoField slot 0 and a string role_sign in slot 1.
 * Serialize copies both public fields into their slots before serialize_stream writes them.
 * Deserialize resets, lets unserialize_stream fill the slots, then copies them back out.
 */
using System;

namespace Proto
{
    public class Proto10102084 : ProtoMessage, IDisposable, IObjectInPool 
	{
		public int rank_type = 0;
		public string role_sign = "";
		
		public Proto10102084()
			:base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoMessage.DataType.PB_INT32;
			field.int32_value = 0;
			rank_type = 0;
			field = m_field_list[1];
			field.field_type = ProtoMessage.DataType.PB_STRING;
			field.string_value = "";
			role_sign = "";
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10102084", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = rank_type;
			m_field_list[1].string_value = role_sign;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first sets slot 0 to 0 and slot 1 to empty, so a value the stream leaves
			// untouched does not carry over from an earlier use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			rank_type = field.int32_value;
			field = m_field_list[1];
			role_sign = field.string_value;
		}
	}
}
