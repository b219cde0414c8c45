/*
 * Carries role_lvl as an int32 in slot 0, box_info as a list of ProtoThreeObj in slot 1 and
 * is_all_complete as an int32 in slot 2. The slot order comes from reset, Serialize and
 * Deserialize, not from the order the fields are declared in. Deserialize moves the elements of
 * the list the stream leaves in slot 1 into box_info.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto51400351 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.role_lvl = 0;

		field = m_field_list[1];
		field.field_type = 108;	// type is message
		field.field_type_name = @"ProtoThreeObj";
		if (this.box_info != null && this.box_info.Count > 0)
		{
			for(var i = 0; i < this.box_info.Count; i++)
			{
			    (this.box_info[i] as IDisposable).Dispose();
			}
			this.box_info.Clear();
		}
        // On first use the slot is pointed at box_info; later, whatever list it refers to is
        // cleared instead.
        if (field.object_value == null)
        {
            field.object_value = this.box_info;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }

		field = m_field_list[2];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.is_all_complete = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto51400351", this);
    }

    public Proto51400351()
    {
		m_field_size = 3;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.role_lvl;
		field = m_field_list[1];
		field.object_value = this.box_info;
		field = m_field_list[2];
		field.int32_value = this.is_all_complete;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;
		System.Collections.IList refList = null;

		field = m_field_list[0];	
		this.role_lvl = field.int32_value;
		field = m_field_list[1];	
		refList = field.object_value as System.Collections.IList;
		// Clearing the slot reference means the next reset points it back at box_info rather than
		// reusing the list just read.
		field.object_value = null;	
		if (refList != null)
		{		
		    for(var i = 0; i < refList.Count; i++)
		    {
		        // The as cast leaves a null entry for any element that is not a ProtoThreeObj.
		        this.box_info.Add(refList[i] as ProtoThreeObj);
		    }
		    refList.Clear();		
		}
		field = m_field_list[2];	
		this.is_all_complete = field.int32_value;

	}

	public int role_lvl;	// 领奖的角色等级
	public int is_all_complete;	// 今日是否已经全部领取完奖励
	public List<ProtoThreeObj> box_info = new List<ProtoThreeObj>();	// 箱子的信息
	
}
}
