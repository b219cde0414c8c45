/*
 * Maps rune_type and rune_unlock onto int slots 0 and 1 of m_field_list. Serialize copies them in
 * before serialize_stream; Deserialize resets both to 0, calls unserialize_stream and copies them
 * back out. Dispose returns the object to ProtoFactory through recycle_instance.
 */
using System;

namespace Proto
{
	public class ProtoRuneUnlock : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoRuneUnlock()
			{
				// Two slots, matching the two indexes used below.
				m_field_size = 2;

				init_fields();

				reset();
			}

			public int rune_type;

			public int rune_unlock;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			rune_type = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			rune_unlock = 0;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoRuneUnlock>("ProtoRuneUnlock", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = rune_type;
				m_field_list[1].int32_value = rune_unlock;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				rune_type = field.int32_value;
				field = m_field_list[1];
				rune_unlock = field.int32_value;
				
			}
		}
}
