/*
 * Carries a list of strings, pass_ui, in slot 0 of m_field_list, tagged with code 107. reset
 * empties pass_ui and either points the slot at it or clears the list the slot already holds.
 * Serialize passes the reference before serialize_stream. Deserialize resets, reads, then takes
 * the slot's list as pass_ui and detaches it.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto81400108 : ProtoMessage, IDisposable, IObjectInPool{

	public List<string> pass_ui = new List<string>();

	public Proto81400108() {
		this.m_field_size = 1uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 107uL;
		pass_ui.Clear();
		if (pfield.object_value == null)
		{
			pfield.object_value = this.pass_ui;
		}
		else
		{
			(pfield.object_value as System.Collections.IList).Clear();
		}
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto81400108>("Proto81400108", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].object_value = this.pass_ui;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = this.m_field_list[0];
		// pass_ui is replaced by the slot's own list rather than filled from it. The as cast gives
		// null if the slot holds something other than a List<string>.
		pass_ui = pfield.object_value as System.Collections.Generic.List<string>;
		pfield.object_value = null;
	}
}

}
