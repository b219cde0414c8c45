/*
 * Carries a list of ProtoWeddingIcon in slot 0 and an int64 wedding_id in slot 1 of m_field_list.
 * reset disposes and clears the icons, then either points the list slot at wedding_icon_list or
 * clears the list the slot already holds. Serialize hands the list reference and the id to the
 * slots before serialize_stream. Deserialize resets, reads, appends each element of the slot's
 * list to wedding_icon_list, then copies the id. Dispose returns the message to the factory.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto80101403 : ProtoMessage, IDisposable, IObjectInPool{

	public List<ProtoWeddingIcon> wedding_icon_list = new List<ProtoWeddingIcon>();
	public long wedding_id;

	public Proto80101403() {
		this.m_field_size = 2uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 108uL;
		pfield.field_type_name = "ProtoWeddingIcon";
		if (this.wedding_icon_list != null && this.wedding_icon_list.Count > 0)
		{
			for (int i = 0; i < this.wedding_icon_list.Count; i++)
			{
				this.wedding_icon_list[i].Dispose();
			}
			this.wedding_icon_list.Clear();
		}
		if (pfield.object_value == null)
		{
			pfield.object_value = this.wedding_icon_list;
		}
		else
		{
			(pfield.object_value as System.Collections.IList).Clear();
		}
		pfield = this.m_field_list[1];
		pfield.field_type = 2uL;
		pfield.int64_value = 0L;
		wedding_id = 0L;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80101403>("Proto80101403", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].object_value = this.wedding_icon_list;
		this.m_field_list[1].int64_value = (this.wedding_id);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		System.Collections.IList ilist = null;
		pfield = this.m_field_list[0];
		// The slot's reference is dropped, and its list is cleared after the copy. An element that
		// is not a ProtoWeddingIcon is appended as null by the as cast.
		ilist = pfield.object_value as System.Collections.IList;
		pfield.object_value = null;
		if (ilist != null) {
			for (int i = 0; i < ilist.Count; i++) {
				this.wedding_icon_list.Add(ilist[i] as ProtoWeddingIcon);
			}
			ilist.Clear();
		}
		pfield = this.m_field_list[1];
		wedding_id = pfield.int64_value ;
	}
}

}
