/*
 * A message whose only field is a list of pooled ProtoTeamer objects. reset disposes and clears
 * the list and binds it to slot 0. Serialize hands the list to the slot and writes it, and
 * Deserialize moves the elements the read produced into teamer_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50101505 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoTeamer> teamer_list = new List<ProtoTeamer>();
		public Proto50101505(): base() 
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field0 = m_field_list[0];
			field0.field_type = 108;
			field0.field_type_name = "ProtoTeamer";
			// Each element is disposed before the list is cleared. A null or empty list is left
			// alone.
			if( this.teamer_list != null && this.teamer_list.Count > 0 )
			{
				for( int i = 0; i < this.teamer_list.Count; ++i )
				{
					this.teamer_list[i].Dispose();
				}
				this.teamer_list.Clear();
			}
			if( field0.object_value == null )
			{
				field0.object_value = this.teamer_list;
			}
			else
			{
				( field0.object_value as IList ).Clear();
			}

		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101505>("Proto50101505", this);
		}
		public override void Serialize(ProtoWriterStream stream) 
		{
			( m_field_list[0] as ProtoField ).object_value = this.teamer_list;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream) 
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			IList protoArray = null;
			protoField = m_field_list[0] as ProtoField;
			// The slot is emptied after its list is taken. The elements are copied in, with
			// non-ProtoTeamer entries becoming null, and then the taken list is cleared.
			protoArray = protoField.object_value as IList;
			protoField.object_value = null;
			if( protoArray != null )
			{
				for( int i = 0; i < protoArray.Count; ++i )
				{
					this.teamer_list.Add( protoArray[i] as ProtoTeamer );
				}
				protoArray.Clear();
			}
		}
	}
}
