/*
 * Carries one nested ProtoTaskInfo, league_task, as the object in slot 0. reset resets it in
 * place, or gets a new one from ProtoFactory when it is null, and keeps the slot pointing at it.
 * Deserialize disposes it and takes the slot's object instead.
 */
using System;

namespace Proto {
public class Proto51400339 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 8;	// type is message
		field.field_type_name = @"ProtoTaskInfo";
		if (this.league_task != null)
		{
		    this.league_task.reset();
		}
		else
		{
		    this.league_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
		}
		field.object_value = this.league_task;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto51400339", this);
    }

    public Proto51400339()
    {
		m_field_size = 1;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.object_value = this.league_task;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
        if (this.league_task != null)
        {
            this.league_task.Dispose();
        }
		// A slot holding anything but a ProtoTaskInfo leaves league_task null until the next reset
		// creates one.
		this.league_task = field.object_value as ProtoTaskInfo;
		field.object_value = null;	

	}

	/// <summary>
	/// This initializer runs before the constructor body, so the constructor's reset resets this
	/// object instead of creating another.
	/// </summary>
	public ProtoTaskInfo league_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
}
}
