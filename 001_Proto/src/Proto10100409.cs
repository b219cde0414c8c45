/*
 * Pooled message carrying one bool, ready_state, which travels in base slot 0 as an int.
 */
using System;
namespace Proto
{
public class Proto10100409:ProtoMessage, IDisposable, IObjectInPool
	{
		public bool ready_state;//准备状态(true表示准备， false表示取消准备)
		
		public Proto10100409()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 10;
			field.int32_value = 0;//准备状态(true表示准备， false表示取消准备)
			ready_state = false;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100409>("Proto10100409", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The bool is encoded into the int32 slot: true becomes 1 and false becomes 0.
			m_field_list[0].int32_value = ready_state ? 1 : 0;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Any nonzero value reads as true, so a decoded 2 also gives ready_state true.
			ready_state = field.int32_value == 0 ? false : true;
		}
	}
 }
