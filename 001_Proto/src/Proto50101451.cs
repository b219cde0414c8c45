/*
 * Carries a list of ProtoThreeObj, rewards_status, through slot 0, whose object_value refers to an
 * IList rather than a number. reset disposes and clears the elements, and Serialize points the
 * slot at the list. Deserialize moves the elements of the list the stream leaves in the slot into
 * rewards_status.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto50101451 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 108;	// type is message
		field.field_type_name = @"ProtoThreeObj";
		// Each element's Dispose runs before Clear drops it from the list.
		if (this.rewards_status != null && this.rewards_status.Count > 0)
		{
			for(var i = 0; i < this.rewards_status.Count; i++)
			{
			    (this.rewards_status[i] as IDisposable).Dispose();
			}
			this.rewards_status.Clear();
		}
        if (field.object_value == null)
        {
            field.object_value = this.rewards_status;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto50101451", this);
    }

    public Proto50101451()
    {
		m_field_size = 1;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.object_value = this.rewards_status;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;
		System.Collections.IList refList = null;

		field = m_field_list[0];	
		refList = field.object_value as System.Collections.IList;
		// Detaching the slot lets the next reset find object_value null and point it back at
		// rewards_status.
		field.object_value = null;	
		if (refList != null)
		{		
		    for(var i = 0; i < refList.Count; i++)
		    {
		        this.rewards_status.Add(refList[i] as ProtoThreeObj);
		    }
		    refList.Clear();		
		}

	}

	public List<ProtoThreeObj> rewards_status = new List<ProtoThreeObj>();
}
}
