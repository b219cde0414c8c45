/*
 * Pooled one-field message: oper_type is staged in base slot 0 for writing and read back from it
 * after decoding, with reset zeroing both the slot and the field.
 */
using System;
namespace Proto
{
public class Proto10100410:ProtoMessage, IDisposable, IObjectInPool
	{
		public int oper_type;//操作码(1 确定(同意加入) 0 不同意(表示拒绝加入这个队伍))
		
		public Proto10100410()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;//操作码(1 确定(同意加入) 0 不同意(表示拒绝加入这个队伍))
			oper_type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100410>("Proto10100410", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = oper_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Stale state from a pooled reuse is cleared before decoding, so an untouched slot
			// yields oper_type 0.
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			oper_type = field.int32_value;
		}
	}
 }
