/*
 * Carries event_type as an int32 in slot 0 and event_value as an int64 in slot 1. Both are zeroed
 * in reset and copied in Serialize and Deserialize in the same slot order.
 */
using System;

namespace Proto {
public class Proto81400205 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.event_type = 0;

		field = m_field_list[1];
		// Slot 1 is typed 2 and read and written through int64_value, so event_value keeps its
		// long range; using int32_value here would move a different member.
		field.field_type = 2;	// type is int64
		field.int64_value = 0;
		this.event_value = 0;

	}

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto81400205", this);
    }

    public Proto81400205()
    {
		m_field_size = 2;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		field = m_field_list[0];
		field.int32_value = this.event_type;
		field = m_field_list[1];
		field.int64_value = this.event_value;


		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];	
		this.event_type = field.int32_value;
		field = m_field_list[1];	
		this.event_value = field.int64_value;

	}

	// 事件类型
	public int event_type;
	// 事件的值
	public long event_value;
}
}
