/*
 * Carries a list of ProtoLMRole rows and one extra ProtoLMRole, owner, in two slots. Slot 0 is a
 * list slot (code 108) handled like the other list messages. Slot 1 is a single-object slot (code
 * 8) whose object is reset in place, or created from the factory when missing. Deserialize copies
 * the list entries into rank_list and swaps in the slot's object as owner.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/*
	功能:领地排行数据
	*/
	public class Proto50405022 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 108;
			field.field_type_name = "ProtoLMRole";
			if ( null != this.rank_list && this.rank_list.Count > 0 )
			{
				for ( int i = 0; i < this.rank_list.Count; ++i )
				{
					this.rank_list[ i ].Dispose();
				}
				this.rank_list.Clear();
			}
			if( null == field.object_value )
			{
				field.object_value = this.rank_list;
			}
			else
			{
				( field.object_value as System.Collections.IList ).Clear();
			}
			field = m_field_list[ 1 ];
			field.field_type = 8;
			field.field_type_name = "ProtoLMRole";
			// The owner initializer runs before this constructor, so on the first reset owner
			// already exists and is reset, not recreated.
			if (null != this.owner)
			{
				this.owner.reset();
			}
			else
			{
				this.owner = ProtoFactory.Instance().create_instance( "ProtoLMRole" ) as ProtoLMRole;
			}
			field.object_value = this.owner;
		}

		public Proto50405022()
			: base()
		{
			this.m_field_size = 2;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto50405022>( "Proto50405022", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].object_value = this.rank_list;
            m_field_list[1].object_value = this.owner;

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
			field.object_value = null;
			if( null != field_list )
			{
				for ( int i = 0; i < field_list.Count; ++i )
				{
					this.rank_list.Add(field_list[i] as ProtoLMRole);
				}
				field_list.Clear();
			}
			field = m_field_list[1];
			if(null != this.owner)
			{
				// The current owner is disposed before the parsed object replaces it. If the slot
				// holds no ProtoLMRole, owner becomes null until the next reset creates one.
				this.owner.Dispose();
			}
			this.owner = field.object_value as ProtoLMRole;
			field.object_value = null;

		}
		public List<ProtoLMRole> rank_list = new List<ProtoLMRole>();
		public ProtoLMRole owner = ProtoFactory.Instance().create_instance( "ProtoLMRole" ) as ProtoLMRole;

	}
}
