/*
 * Pooled one-field message carrying goods_id as an Int64 in base slot 0; Serialize stages it there
 * and Deserialize reads it back.
 */
using System;
namespace Proto
{
public class Proto10400003:ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 goods_id;//梦幻物品唯一ID
		
		public Proto10400003()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;//梦幻物品唯一ID
			goods_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400003>("Proto10400003", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = goods_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Slot and field are zeroed first, so nothing from an earlier pooled use survives a
			// decode that leaves slot 0 alone.
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			goods_id = field.int64_value;
		}
	}
 }
