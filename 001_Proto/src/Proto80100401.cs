/*
 * Pooled message with a nested ProtoTeamer, invitor, in slot 0 and an int fb_id in slot 1. reset
 * reuses the pooled invitor in place, and Deserialize swaps in the object the slot holds after
 * decoding.
 */
using System;
namespace Proto
{
public class Proto80100401:ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Field initialisers run before the constructor body, so invitor already exists when the
		/// constructor calls reset.
		/// </summary>
		public ProtoTeamer invitor = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;//邀请者信息
		public int fb_id;//副本id
		
		public Proto80100401()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoTeamer";
			if(invitor != null)
			{
				invitor.reset();
			}
			else
			{
				invitor = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
			}
			field.object_value = invitor;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;//副本id
			fb_id = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100401>("Proto80100401", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = invitor;
			m_field_list[1].int32_value = fb_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The current invitor is disposed before the slot's object replaces it, and the slot
			// is then nulled so only invitor refers to the result.
			if(invitor!=null)
			{
				invitor.Dispose();
			}
			invitor = field.object_value as ProtoTeamer;
			field.object_value = null;
			field = m_field_list[1];
			fb_id = field.int32_value;
		}
	}
 }
