/*
 * Wraps one pooled ProtoApplyInfo child in slot 0: reset resets or recreates it and binds it,
 * Serialize rebinds it before writing, and Deserialize disposes the held child and adopts the
 * object the slot holds after reading.
 */
using System;

namespace Proto {
public class Proto80100109 : ProtoMessage, IDisposable, IObjectInPool
{
	public ProtoApplyInfo friend_info = ProtoFactory.Instance().create_instance("ProtoApplyInfo") as ProtoApplyInfo;
	
	public Proto80100109()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 8;
		pf.field_type_name = "ProtoApplyInfo";
		if(friend_info != null)
		{
			friend_info.reset();
		}
		else
		{
			friend_info = ProtoFactory.Instance().create_instance("ProtoApplyInfo") as ProtoApplyInfo;
		}
		pf.object_value = friend_info;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80100109>("Proto80100109",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = friend_info;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		if(friend_info != null)
		{
			friend_info.Dispose();
		}
		// If the slot holds no ProtoApplyInfo, friend_info becomes null and the next reset creates
		// one from the pool.
		friend_info = pf.object_value as ProtoApplyInfo;
		pf.object_value = null;
	}
}
}
