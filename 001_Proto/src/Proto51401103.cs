/*
 * Carries one List<int>, ach_id_list, in slot 0 with type code 101. The ints need no disposal, so
 * reset only clears them. Deserialize adopts the slot's list object itself as ach_id_list rather
 * than copying its items.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51401103 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 101;
			this.ach_id_list.Clear();
			if( null == field.object_value )
			{
				field.object_value = this.ach_id_list;
			}
			else
			{
				( field.object_value as System.Collections.IList ).Clear();
			}
		}

		public Proto51401103()
			: base()
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto51401103>( "Proto51401103", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].object_value = this.ach_id_list;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.ach_id_list = field.object_value as List<int>;
			// The slot is emptied so the adopted list is no longer shared with it; the next reset
			// links the slot to ach_id_list again.
			field.object_value = null;

		}
		public List<int> ach_id_list = new List<int>();

	}
}
