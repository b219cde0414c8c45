/*
 * Carries one nested ProtoWedKeepsake, keepsake_info, as the object in slot 0. reset resets it in
 * place, or creates one from ProtoFactory when it is null, and Serialize points the slot at it.
 * Deserialize disposes the current one and takes the slot's object instead.
 */
using System;

namespace Proto {
public class Proto81401421 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 8;	// type is message
		field.field_type_name = @"ProtoWedKeepsake";
		if (this.keepsake_info != null)
		{
		    this.keepsake_info.reset();
		}
		else
		{
		    this.keepsake_info = ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake;
		}
		field.object_value = this.keepsake_info;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto81401421", this);
    }

    public Proto81401421()
    {
		m_field_size = 1;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.object_value = this.keepsake_info;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
        if (this.keepsake_info != null)
        {
            this.keepsake_info.Dispose();
        }
		this.keepsake_info = field.object_value as ProtoWedKeepsake;
		// The slot is cleared after its object is taken, and the next reset points it back at
		// keepsake_info.
		field.object_value = null;	

	}

	public ProtoWedKeepsake keepsake_info = ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake;	// 信物信息
}
}
