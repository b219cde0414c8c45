/*
 * Carries an int32 buff_id, a pooled ProtoCoord object and an int32 dis in slots 0, 1 and 2. The
 * slot order, not the member declaration order, fixes the wire order: coord is declared last but
 * sits in slot 1. Deserialize disposes the current coord and adopts the parsed one.
 */
using System;

namespace Proto
{
	public class Proto80404106 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.buff_id = 0;
			field = m_field_list[ 1 ];
			field.field_type = 8;
			field.field_type_name = "ProtoCoord";
			// coord's initializer has already run, so the constructor's reset resets it; the
			// factory path covers a coord left null by Deserialize.
			if (null != this.coord)
			{
				this.coord.reset();
			}
			else
			{
				this.coord = ProtoFactory.Instance().create_instance( "ProtoCoord" ) as ProtoCoord;
			}
			field.object_value = this.coord;
			field = m_field_list[ 2 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.dis = 0;
		}

		public Proto80404106()
			: base()
		{
			this.m_field_size = 3;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto80404106>( "Proto80404106", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.buff_id;
            m_field_list[1].object_value = this.coord;
            m_field_list[2].int32_value = this.dis;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.buff_id = field.int32_value;
			field = m_field_list[1];
			if(null != this.coord)
			{
				this.coord.Dispose();
			}
			this.coord = field.object_value as ProtoCoord;
			// Detach the parsed coord from the slot; reset will link it back.
			field.object_value = null;
			field = m_field_list[2];
			this.dis = field.int32_value;

		}
		public int buff_id;
		public int dis;
		public ProtoCoord coord = ProtoFactory.Instance().create_instance( "ProtoCoord" ) as ProtoCoord;

	}
}
