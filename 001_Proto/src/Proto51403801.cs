/*
 * Carries one List<int>, piece, in slot 0 with type code 101. reset clears the list and links the
 * slot to it, and Serialize re-links it. Deserialize replaces piece with the list found in the
 * slot.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/*
	协议说明:
	碎片数据 host
	*/
	public class Proto51403801 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 101;
			this.piece.Clear();
			if( null == field.object_value )
			{
				field.object_value = this.piece;
			}
			else
			{
				( field.object_value as System.Collections.IList ).Clear();
			}
		}

		public Proto51403801()
			: base()
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto51403801>( "Proto51403801", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].object_value = this.piece;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.piece = field.object_value as List<int>;
			// Nulling the slot leaves piece as the sole holder of the parsed list until reset
			// links them again.
			field.object_value = null;

		}
		public List<int> piece = new List<int>();

	}
}
