/*
 * A pooled message with five int32 fields and one nested ProtoMoney message in slot 3. The scalar
 * fields are copied between members and slots, as in the other messages. The nested message is
 * reset in place by reset, and it is swapped for the decoded object by Deserialize, which first
 * returns the old one to the pool.
 */
using System;

namespace Proto {
public class ProtoTrialTask : ProtoMessage, System.IDisposable, IObjectInPool {

	public int task_id;

	public int status;

	public int award_exp;

/// <summary>
/// Obtained from the factory by name. A failed as cast leaves null, and reset then creates a new
/// instance.
/// </summary>
public Proto.ProtoMoney money = Proto.ProtoFactory.Instance().create_instance("ProtoMoney") as Proto.ProtoMoney; 

	public int value;

	public int final_value;
	

	public ProtoTrialTask () {
		m_field_size = 6;
		init_fields ();
		reset ();
	}
	
	public void reset () {
		//optional task_id
		ProtoField field_0 = m_field_list [0];
		field_0.field_type = 1;
		field_0.int32_value = 0;
		task_id = 0;

		//optional status
		ProtoField field_1 = m_field_list [1];
		field_1.field_type = 1;
		field_1.int32_value = 0;
		status = 0;

		//optional award_exp
		ProtoField field_2 = m_field_list [2];
		field_2.field_type = 1;
		field_2.int32_value = 0;
		award_exp = 0;

		//optional money
		ProtoField field_3 = m_field_list [3];
		field_3.field_type = 8;
		field_3.field_type_name = "ProtoMoney";
		// The existing instance is reused rather than replaced, and the slot is rebound to it
		// every time in case Deserialize changed the member.
		if (money != null) {
			money.reset ();
		} else {
			money = Proto.ProtoFactory.Instance().create_instance("ProtoMoney") as Proto.ProtoMoney;
		}
		field_3.object_value = money;

		//optional value
		ProtoField field_4 = m_field_list [4];
		field_4.field_type = 1;
		field_4.int32_value = 0;
		value = 0;

		//optional final_value
		ProtoField field_5 = m_field_list [5];
		field_5.field_type = 1;
		field_5.int32_value = 0;
		final_value = 0;

	}

	public void Dispose () {
		Proto.ProtoFactory.Instance ().recycle_instance<ProtoTrialTask> ("ProtoTrialTask", this);
	}
	
	public override void Serialize (ProtoWriterStream stream) {
		m_field_list [0].int32_value = task_id;
		m_field_list [1].int32_value = status;
		m_field_list [2].int32_value = award_exp;
		m_field_list [3].object_value = money;
		m_field_list [4].int32_value = value;
		m_field_list [5].int32_value = final_value;

		serialize_stream (stream);
	}
	
	public override void Deserialize (ProtoReaderStream stream) {
		reset ();
		unserialize_stream (stream);

		ProtoField field = null;
		//optional task_id
		field = m_field_list [0];
		task_id = field.int32_value;

		//optional status
		field = m_field_list [1];
		status = field.int32_value;

		//optional award_exp
		field = m_field_list [2];
		award_exp = field.int32_value;

		//optional money
		field = m_field_list [3];
		// The old ProtoMoney goes back to the pool before the decoded one is adopted. If slot 3
		// held no ProtoMoney, money stays null until the next reset.
		if (money != null) {
			money.Dispose ();
		}
		money = field.object_value as Proto.ProtoMoney;
		field.object_value = null;

		//optional value
		field = m_field_list [4];
		value = field.int32_value;

		//optional final_value
		field = m_field_list [5];
		final_value = field.int32_value;
	}
}

}
