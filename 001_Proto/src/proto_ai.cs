/*
 * Two pooled messages that share one cycle. The constructor sets m_field_size, calls init_fields
 * to build the slot list, then calls reset, which writes each slot's type code and zero value.
 * Serialize copies the public members into their slots before serialize_stream. Deserialize
 * resets, parses, then copies the slots back to the members.
 */
namespace Proto
{
	/// <summary>
	/// A message with a string note in slot 0 and an int mover_id in slot 1.
	/// </summary>
	public class Proto80400234 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public string note = "";
		public int mover_id;
		
		public Proto80400234 ()
		{
			// reset indexes m_field_list, so it runs after init_fields; the size of 2 matches the
			// two slots that reset uses.
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 7;
			field.string_value = "";
			note = "";

			field = m_field_list [1];
			field.field_type = 1;
			field.int32_value = 0;
			mover_id = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400234> ("Proto80400234", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].string_value = this.note;
			m_field_list [1].int32_value = this.mover_id;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.note = field.string_value;
			field = m_field_list [1];
			this.mover_id = field.int32_value;
		}
	}
	
	/// <summary>
	/// A message with two long ids, a string name and an int flag, in slots 0 to 3 in that order.
	/// </summary>
	public class Proto80400235 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long show_ai_id;
		public long hide_ai_id;
		public string show_ai_name = "";
		public int flag;
		
		public Proto80400235 ()
		{
			m_field_size = 4;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 2;
			field.int64_value = 0;
			show_ai_id = 0;

			field = m_field_list [1];
			field.field_type = 2;
			field.int64_value = 0;
			hide_ai_id = 0;

			field = m_field_list [2];
			field.field_type = 7;
			field.string_value = "";
			show_ai_name = "";

			field = m_field_list [3];
			field.field_type = 1;
			field.int32_value = 0;
			flag = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400235> ("Proto80400235", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int64_value = this.show_ai_id;
			m_field_list [1].int64_value = this.hide_ai_id;
			m_field_list [2].string_value = this.show_ai_name;
			m_field_list [3].int32_value = this.flag;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first zeroes all four members and slots, so a recycled instance starts
			// from zero values before the parse.
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.show_ai_id = field.int64_value;
			field = m_field_list [1];
			this.hide_ai_id = field.int64_value;
			field = m_field_list [2];
			this.show_ai_name = field.string_value;
			field = m_field_list [3];
			this.flag = field.int32_value;
		}
	}
	
};
