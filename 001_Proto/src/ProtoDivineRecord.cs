/*
 * Pairs a role name, an id and an unsigned tick with a nested ProtoItem, all moved through four
 * base-class slots. The nested item is a pooled object kept in the proto_item field and also
 * placed in slot 1 by reset, so serialize_stream sees it as a type 8 entry named ProtoItem.
 * Deserialize swaps in whatever item the stream left in that slot.
 */
using System;

namespace Proto
{
	public class ProtoDivineRecord : ProtoMessage, IDisposable, IObjectInPool
	{
		public string role_name = "";
		/// <summary>
		/// Field initializers run before the constructor body, so the first reset finds this item
		/// and resets it instead of creating another.
		/// </summary>
		public ProtoItem proto_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public long role_id;
		public ulong draw_tick;
		public  ProtoDivineRecord()
		{
			m_field_size = 4;
			init_fields();
			// default initial
			reset();
		}
		public  void reset()
		{
			ProtoField _proto_field;
			 _proto_field = m_field_list[(0)];
			_proto_field.field_type = 7;
			_proto_field.string_value = "";
			role_name = "";
			 _proto_field = m_field_list[(1)];
			_proto_field.field_type = 8;
			_proto_field.field_type_name = "ProtoItem";
			// Null only after Deserialize took a slot value that was null or not a ProtoItem; a
			// fresh one then comes from the factory.
			if (proto_item!=null)
			{
				proto_item.reset();
			}
			else
			{
				proto_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			_proto_field.object_value = proto_item;
			 _proto_field = m_field_list[(2)];
			_proto_field.field_type = 2;
			_proto_field.int64_value = 0;
			role_id = 0;
			 _proto_field = m_field_list[(3)];
			_proto_field.field_type = 4;
			_proto_field.uint64_value = 0;
			draw_tick = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoDivineRecord", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(0)].string_value = role_name;
			m_field_list[(1)].object_value = proto_item;
			m_field_list[(2)].int64_value = role_id;
			m_field_list[(3)].uint64_value = draw_tick;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField _proto_field= null;
			_proto_field = m_field_list[(0)];
			role_name = _proto_field.string_value;
			_proto_field = m_field_list[(1)];
			if (proto_item!=null)
			{
				// The current item goes back to the pool before the slot's object replaces it.
				proto_item.Dispose();
			}
			 proto_item = _proto_field.object_value as ProtoItem;
			// Clearing the slot leaves proto_item as the reference held here; the next reset puts
			// it back into slot 1.
			_proto_field.object_value = null;
			_proto_field = m_field_list[(2)];
			role_id = _proto_field.int64_value;
			_proto_field = m_field_list[(3)];
			draw_tick = _proto_field.uint64_value;
		}
	}
}
