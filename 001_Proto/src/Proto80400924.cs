/*
 * A pooled three-field message carrying a long role_id, an int state and a string role_name. Each
 * member owns the slot at the same index in m_field_list, and that index is the only link between
 * reset, Serialize and Deserialize, so all three must change together.
 */
namespace Proto
{
	public class Proto80400924 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long role_id;
		public int state;
		public string role_name = "";
		
		public Proto80400924 ()
		{
			m_field_size = 3;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;

			field = m_field_list [1];
			field.field_type = 1;
			field.int32_value = 0;
			state = 0;

			field = m_field_list [2];
			field.field_type = 7;
			field.string_value = "";
			role_name = "";

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400924> ("Proto80400924", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int64_value = this.role_id;
			m_field_list [1].int32_value = this.state;
			m_field_list [2].string_value = this.role_name;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			// If the parse leaves a slot untouched, its member reads back as 0 or "", not as a
			// value from an earlier use.
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.role_id = field.int64_value;
			field = m_field_list [1];
			this.state = field.int32_value;
			field = m_field_list [2];
			this.role_name = field.string_value;
		}
	}
	
};
