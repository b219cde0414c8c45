/*
 * Maps two ints, pack_index and sell_number, onto slots 0 and 1 of m_field_list. Serialize copies
 * the fields into the slots before serialize_stream. Deserialize calls reset, then
 * unserialize_stream, then copies the slots back to the fields, so a slot the stream does not set
 * reads as 0. Dispose passes the object to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
	public class ProtoItemSellInfo : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoItemSellInfo()
			{
				m_field_size = 2;

				init_fields();

				reset();
			}

			public int pack_index;

			public int sell_number;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			pack_index = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			sell_number = 0;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoItemSellInfo>("ProtoItemSellInfo", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = pack_index;
				m_field_list[1].int32_value = sell_number;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				pack_index = field.int32_value;
				field = m_field_list[1];
				sell_number = field.int32_value;
			}
		}
}
