/*
 * Carries three int32 values plus a list of pooled ProtoPairObj entries in four slots. The list
 * slot has type code 108 and the element name "ProtoPairObj". reset disposes old entries and
 * points the slot at box_reward, and Serialize re-links it. Deserialize moves the entries from
 * whatever list unserialize_stream left in the slot into box_reward.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400303 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.win_per = 0;
			field = m_field_list[ 1 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.point = 0;
			field = m_field_list[ 2 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.enter_number = 0;
			field = m_field_list[ 3 ];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// Each entry is disposed before the list is emptied; a null or empty list skips the
			// loop.
			if ( null != this.box_reward && this.box_reward.Count > 0 )
			{
				for ( int i = 0; i < this.box_reward.Count; ++i )
				{
					this.box_reward[ i ].Dispose();
				}
				this.box_reward.Clear();
			}
			// Slot 3 normally shares box_reward; if it holds a list, that list is emptied rather
			// than replaced.
			if( null == field.object_value )
			{
				field.object_value = this.box_reward;
			}
			else
			{
				( field.object_value as System.Collections.IList ).Clear();
			}
		}

		public Proto50400303()
			: base()
		{
			this.m_field_size = 4;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto50400303>( "Proto50400303", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.win_per;
            m_field_list[1].int32_value = this.point;
            m_field_list[2].int32_value = this.enter_number;
            m_field_list[3].object_value = this.box_reward;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
            System.Collections.IList field_list = null;
			field = m_field_list[0];
			this.win_per = field.int32_value;
			field = m_field_list[1];
			this.point = field.int32_value;
			field = m_field_list[2];
			this.enter_number = field.int32_value;
			field = m_field_list[3];
			field_list = field.object_value as System.Collections.IList;
			// Detaching the slot means the next reset links it back to box_reward instead of
			// clearing this list.
			field.object_value = null;
			if( null != field_list )
			{
				for ( int i = 0; i < field_list.Count; ++i )
				{
					// An element that is not a ProtoPairObj is added as null because of the as
					// cast.
					this.box_reward.Add(field_list[i] as ProtoPairObj);
				}
				field_list.Clear();
			}

		}
		public int win_per;
		public int point;
		public int enter_number;
		public List<ProtoPairObj> box_reward = new List<ProtoPairObj>();

	}
}
