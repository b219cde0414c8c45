/*
 * A pooled flat message with three int32 fields in slots 0 to 2. Serialize copies the members into
 * the slots, Deserialize resets and reads them back after unserialize_stream, and Dispose passes
 * the instance to the factory's recycle_instance.
 */
using System;

namespace Proto {
public class ProtoPackageItem : ProtoMessage, System.IDisposable, IObjectInPool {

	public int item_id;

	public int item_index;

	public int item_type;
	

	public ProtoPackageItem () {
		// The slot count 3 must match the indexes 0 to 2 used below, and init_fields has to build
		// the slots before reset touches them.
		m_field_size = 3;
		init_fields ();
		reset ();
	}
	
	public void reset () {
		//optional item_id
		ProtoField field_0 = m_field_list [0];
		field_0.field_type = 1;
		field_0.int32_value = 0;
		item_id = 0;

		//optional item_index
		ProtoField field_1 = m_field_list [1];
		field_1.field_type = 1;
		field_1.int32_value = 0;
		item_index = 0;

		//optional item_type
		ProtoField field_2 = m_field_list [2];
		field_2.field_type = 1;
		field_2.int32_value = 0;
		item_type = 0;

	}

	public void Dispose () {
		Proto.ProtoFactory.Instance ().recycle_instance<ProtoPackageItem> ("ProtoPackageItem", this);
	}
	
	public override void Serialize (ProtoWriterStream stream) {
		m_field_list [0].int32_value = item_id;
		m_field_list [1].int32_value = item_index;
		m_field_list [2].int32_value = item_type;

		serialize_stream (stream);
	}
	
	public override void Deserialize (ProtoReaderStream stream) {
		reset ();
		unserialize_stream (stream);

		ProtoField field = null;
		//optional item_id
		field = m_field_list [0];
		item_id = field.int32_value;

		//optional item_index
		field = m_field_list [1];
		item_index = field.int32_value;

		//optional item_type
		field = m_field_list [2];
		item_type = field.int32_value;
	}
}

}
