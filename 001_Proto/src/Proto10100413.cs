/*
 * Pooled one-field message carrying fb_id as an int in base slot 0. Serialize stages the field
 * into the slot, and Deserialize copies it back.
 */
using System;
namespace Proto
{
public class Proto10100413:ProtoMessage, IDisposable, IObjectInPool
	{
		public int fb_id;//副本id
		
		public Proto10100413()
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
			field.int32_value = 0;//副本id
			fb_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100413>("Proto10100413", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = fb_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset runs before decoding, so fb_id is 0 if the decoder leaves slot 0 unset.
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			fb_id = field.int32_value;
		}
	}
 }
