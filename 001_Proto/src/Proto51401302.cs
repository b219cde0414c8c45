/*
 * Reply with login_time (long, slot 0) and get_status, an int list in slot 1. reset clears
 * get_status and points an empty slot at it; Deserialize resets, reads, then takes over the slot's
 * list object as get_status and detaches it from the slot.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	//返回请求获取登录天数的奖励
	public class Proto51401302 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long login_time;
		public List<int> get_status = new List<int>();
		public Proto51401302() : base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField __field = m_field_list[0];
			__field.field_type = 2;
			__field.int64_value = 0;
			login_time = 0;
			__field = m_field_list[1];
			__field.field_type = 101;
			// Clearing first keeps the slot, which may hold this same list, from carrying stale
			// entries; a different list already in the slot is emptied too.
			get_status.Clear();
			if(__field.object_value == null)
			{
				__field.object_value = get_status;
			}
			else
			{
				(__field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401302>("Proto51401302",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = login_time;
			m_field_list[1].object_value = get_status;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField __field = null;
			__field = m_field_list[0];
			login_time = __field.int64_value;
			__field = m_field_list[1];
			get_status = __field.object_value as System.Collections.Generic.List<int>;
			__field.object_value = null;
		}
	}
}
