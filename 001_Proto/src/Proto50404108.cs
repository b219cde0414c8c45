/*
 * Carries one list of ProtoScriptBuff objects in slot 0, with type code 108 and that element name.
 * reset disposes and clears old entries and links the slot to buff_list. Deserialize detaches the
 * slot's list, copies its entries into buff_list, and then clears it.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50404108 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 108;
			field.field_type_name = "ProtoScriptBuff";
			// Each entry is disposed before Clear; the check skips a null or empty list.
			if ( null != this.buff_list && this.buff_list.Count > 0 )
			{
				for ( int i = 0; i < this.buff_list.Count; ++i )
				{
					this.buff_list[ i ].Dispose();
				}
				this.buff_list.Clear();
			}
			if( null == field.object_value )
			{
				field.object_value = this.buff_list;
			}
			else
			{
				( field.object_value as System.Collections.IList ).Clear();
			}
		}

		public Proto50404108()
			: base()
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto50404108>( "Proto50404108", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].object_value = this.buff_list;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
            System.Collections.IList field_list = null;
			field = m_field_list[0];
			field_list = field.object_value as System.Collections.IList;
			// The slot is nulled so the next reset re-links it to buff_list; an element of another
			// type is added as null.
			field.object_value = null;
			if( null != field_list )
			{
				for ( int i = 0; i < field_list.Count; ++i )
				{
					this.buff_list.Add(field_list[i] as ProtoScriptBuff);
				}
				field_list.Clear();
			}

		}
		public List<ProtoScriptBuff> buff_list = new List<ProtoScriptBuff>();

	}
}
