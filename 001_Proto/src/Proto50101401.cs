/*
 * Carries fourteen scalar values and one nested ProtoThreeObj through m_field_list slots 0 to 14.
 * The scalars are two int64 ids, two strings and ten int32 values, and each keeps the same slot
 * index in reset, Serialize and Deserialize. The constructor fixes the slot count and builds the
 * slots with init_fields, then reset tags each slot's type and zeroes it. Serialize copies the
 * public fields into the slots and then calls serialize_stream. Deserialize resets, runs
 * unserialize_stream and copies the slots back, swapping in the nested object the slot holds after
 * the read. Dispose hands the message itself to the factory for reuse.
 */
using System;

namespace Proto {
public class Proto50101401 : ProtoMessage, IDisposable, IObjectInPool{

	public long partner_id;
	public string partnet_name = "";
	public long leader_id;
	public string leader_name = "";
	public int partner_level;
	public int wed_limit;
	public int sex_limit;
	public int level_limit;
	public int online_limit;
	public int intimacy_limit;
	public int ring_limit;
	public int team_limit;
	public int side_ring_level;
	public int self_ring_level;
	/// <summary>
	/// Created through the factory when the instance is built. Field initializers run before the
	/// constructor body, so the constructor's reset finds this non-null and resets it instead of
	/// creating another.
	/// </summary>
	public ProtoThreeObj other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);

	public Proto50101401() {
		// The slot count must be set before init_fields. Because reset indexes slots 0 to 14, it
		// must run after both.
		this.m_field_size = 15uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 2uL;
		pfield.int64_value = 0L;
		partner_id = 0L;
		pfield = this.m_field_list[1];
		pfield.field_type = 7uL;
		pfield.string_value = "";
		partnet_name = "";
		pfield = this.m_field_list[2];
		pfield.field_type = 2uL;
		pfield.int64_value = 0L;
		leader_id = 0L;
		pfield = this.m_field_list[3];
		pfield.field_type = 7uL;
		pfield.string_value = "";
		leader_name = "";
		pfield = this.m_field_list[4];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		partner_level = 0;
		pfield = this.m_field_list[5];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		wed_limit = 0;
		pfield = this.m_field_list[6];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		sex_limit = 0;
		pfield = this.m_field_list[7];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		level_limit = 0;
		pfield = this.m_field_list[8];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		online_limit = 0;
		pfield = this.m_field_list[9];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		intimacy_limit = 0;
		pfield = this.m_field_list[10];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		ring_limit = 0;
		pfield = this.m_field_list[11];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		team_limit = 0;
		pfield = this.m_field_list[12];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		side_ring_level = 0;
		pfield = this.m_field_list[13];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		self_ring_level = 0;
		pfield = this.m_field_list[14];
		// Slot 14 is tagged with code 8 and the type name ProtoThreeObj, and it is given an
		// object_value rather than a scalar.
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoThreeObj";
		// Reuses the existing nested object by resetting it. A new one is taken from the factory
		// only when other_info is null.
		if (this.other_info != null) {
			this.other_info.reset();
		}
		else
		{
			this.other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
		}
		// The slot and other_info point at the same object until Deserialize detaches it.
		pfield.object_value = (this.other_info);
	}

	public void Dispose() {
		// Returns this message to the factory by its class name. Nothing is reset or disposed
		// here; values are cleared only when reset runs again.
		ProtoFactory.Instance().recycle_instance<Proto50101401>("Proto50101401", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].int64_value = (this.partner_id);
		this.m_field_list[1].string_value = this.partnet_name;
		this.m_field_list[2].int64_value = (this.leader_id);
		this.m_field_list[3].string_value = this.leader_name;
		this.m_field_list[4].int32_value = (this.partner_level);
		this.m_field_list[5].int32_value = (this.wed_limit);
		this.m_field_list[6].int32_value = (this.sex_limit);
		this.m_field_list[7].int32_value = (this.level_limit);
		this.m_field_list[8].int32_value = (this.online_limit);
		this.m_field_list[9].int32_value = (this.intimacy_limit);
		this.m_field_list[10].int32_value = (this.ring_limit);
		this.m_field_list[11].int32_value = (this.team_limit);
		this.m_field_list[12].int32_value = (this.side_ring_level);
		this.m_field_list[13].int32_value = (this.self_ring_level);
		// Object slots get the reference, not a copy. serialize_stream has to come after all these
		// assignments, or the slots would still hold their previous values when written.
		this.m_field_list[14].object_value = this.other_info;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		// reset runs first, so the slots hold zeroed values and a reset nested object before
		// unserialize_stream fills them.
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = this.m_field_list[0];
		partner_id = pfield.int64_value ;
		pfield = this.m_field_list[1];
		partnet_name = pfield.string_value ;
		pfield = this.m_field_list[2];
		leader_id = pfield.int64_value ;
		pfield = this.m_field_list[3];
		leader_name = pfield.string_value ;
		pfield = this.m_field_list[4];
		partner_level = pfield.int32_value ;
		pfield = this.m_field_list[5];
		wed_limit = pfield.int32_value ;
		pfield = this.m_field_list[6];
		sex_limit = pfield.int32_value ;
		pfield = this.m_field_list[7];
		level_limit = pfield.int32_value ;
		pfield = this.m_field_list[8];
		online_limit = pfield.int32_value ;
		pfield = this.m_field_list[9];
		intimacy_limit = pfield.int32_value ;
		pfield = this.m_field_list[10];
		ring_limit = pfield.int32_value ;
		pfield = this.m_field_list[11];
		team_limit = pfield.int32_value ;
		pfield = this.m_field_list[12];
		side_ring_level = pfield.int32_value ;
		pfield = this.m_field_list[13];
		self_ring_level = pfield.int32_value ;
		pfield = this.m_field_list[14];
		// Disposes the nested object that reset prepared, then adopts whatever slot 14 holds after
		// the read. The as cast leaves other_info null if the slot holds no ProtoThreeObj.
		if (this.other_info != null) {
			this.other_info.Dispose();
		}
		other_info = pfield.object_value as ProtoThreeObj;
		// Clearing the slot's reference leaves other_info as the only holder of the object. The
		// next reset points the slot at other_info again.
		pfield.object_value = null;
	}
}

}
