/*
 * Message with three integers and a nested ProtoMoney, mapped onto four slots of the base class's
 * field list. Serialize copies the public fields into the slots and writes them, while Deserialize
 * runs reset, decodes the slots from the stream and copies them back out. It also takes over the
 * decoded money object. Dispose hands the instance to ProtoFactory through recycle_instance.
 */
namespace Proto {
	public class Proto10104102 : ProtoMessage, System.IDisposable, IObjectInPool {
		public int script_type;
		public int count;
		public int reply;
		public ProtoMoney cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		
		public Proto10104102() {
			// reset, Serialize and Deserialize address slots 0 to 3 of m_field_list: slots 0 to 2
			// hold the integers and slot 3 holds cost.
			m_field_size = 4;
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
			field.field_type = 1; // base type
			field.int32_value = 0;
			reply = 0;
			field = m_field_list[3];
			field.field_type = 8; // msg type
			field.field_type_name = "ProtoMoney";
			// An existing cost is reset in place and reused, and a new one is only requested from
			// the factory if it has become null.
			if (null != cost) {
				cost.reset();
			} else {
				cost = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field.object_value = cost;
		}
		
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto10104102>("Proto10104102", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value = script_type;
			m_field_list[1].int32_value = count;
			m_field_list[2].int32_value = reply;
			m_field_list[3].object_value = cost;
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
			reply = field.int32_value;
			field = m_field_list[3];
			// The previous cost is handed back through Dispose before it is replaced by the object
			// decoded into slot 3.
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
