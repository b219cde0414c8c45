/*
 * A pooled one-field message carrying the bool zhuling_open in slot 0. The value is held in that
 * slot's int32_value under type code 10.
 */
namespace Proto
{
	public class Proto80401305 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public bool zhuling_open;
		
		public Proto80401305 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = null;
			field = m_field_list [0];
			field.field_type = 10;
			field.int32_value = 0;
			zhuling_open = false;

		}

		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80401305> ("Proto80401305", this);
		}
		
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.zhuling_open ? 1 : 0;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			// Any nonzero int reads as true, so both 1 and 5 give true, while Serialize only ever
			// writes 1 or 0.
			this.zhuling_open = field.int32_value == 0 ? false : true;
		}
	}
	
};
