/*
 * Message with script_type, count and a nested ProtoMoney cost, kept in three field-list slots.
 * Serialize copies the fields into slots 0 to 2 and writes them. Deserialize resets, decodes and
 * copies them back, and it replaces cost with the decoded ProtoMoney after disposing the previous
 * one. Dispose returns the instance to ProtoFactory.
 */
namespace Proto {
	public class Proto50404115 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int script_type;
		public int count;
		/// <summary>
		/// Created at construction so that reset can reset it in place, and reset only creates a
		/// new one if it has become null.
		/// </summary>
		public ProtoMoney cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		
		public Proto50404115() {
			m_field_size = 3;
			init_fields();
			reset();
		}		
		
		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1; // base type
			field.int32_value = 0;
			script_type = 0;
			field = m_field_list[1];
			field.field_type = 1; // base type
			field.int32_value = 0;
			count = 0;
			field = m_field_list[2];
			field.field_type = 8; // msg type
			field.field_type_name = "ProtoMoney";
			if (null != cost) {
				cost.reset();
			} else {
				cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field.object_value = cost;
		}
		
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto50404115>("Proto50404115", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = script_type;
			m_field_list[1].int32_value = count;
			m_field_list[2].object_value = cost;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			script_type = field.int32_value;
			field = m_field_list[1];
			count = field.int32_value;
			field = m_field_list[2];
			if (null != cost) {
				cost.Dispose();
			}
			cost = field.object_value as ProtoMoney;
			// Clearing the slot leaves cost as the only holder of the decoded object, and the next
			// reset or Serialize attaches it again.
			field.object_value = null;
		}
	}
}
