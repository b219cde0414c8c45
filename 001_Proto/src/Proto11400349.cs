/*
 * Carries one int, task_id, in slot 0 of a pooled ProtoMessage: the constructor sets the slot
 * count, builds the slots with init_fields and zeroes them with reset, Serialize copies task_id
 * into the slot before serialize_stream, and Deserialize resets, parses, then reads the slot back.
 */
namespace Proto
{
	public class Proto11400349 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int task_id;
		
		public Proto11400349 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 1;
			field.int32_value = 0;
			task_id = 0;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto11400349> ("Proto11400349", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.task_id;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.task_id = field.int32_value;
		}
	}
	
};
