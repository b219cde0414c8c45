/*
 * Carries a large record across 22 m_field_list slots: int64 and int32 scalars, a list of
 * ProtoPairObj at slot 12, and seven nested objects. The nested objects are one ProtoWeddingRole,
 * one ProtoWedKeepsake, three ProtoWeddingDetail and two ProtoWedTreasures. reset tags every slot,
 * zeroes the scalars, resets or recreates the nested objects and empties the list. Serialize hands
 * field values and references to the slots before serialize_stream. Deserialize resets, reads,
 * copies the scalars, adopts each nested object and moves the list entries into make_up_day. Each
 * value keeps the same slot index in all three methods, and Dispose returns the message to the
 * factory.
 */
using System;
using System.Collections.Generic;

namespace Proto {
public class Proto50101407 : ProtoMessage, IDisposable, IObjectInPool{

	public long wedding_tick;
	/// <summary>
	/// Each nested object field is filled by the factory when the instance is built, so the
	/// constructor's reset finds them non-null and resets them in place.
	/// </summary>
	public ProtoWeddingRole partner_info = (ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole);
	public int intimacy;
	public ProtoWedKeepsake keepsake_info = (ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake);
	public long wedding_id;
	public int highest_type;
	public int weapon;
	public int fashion;
	public int fashion_weapon_id;
	public int fashion_clothes_id;
	public int fashion_headgear_id;
	public int wing_id;
	/// <summary>
	/// reset calls Dispose on every entry before clearing this list, so an entry still held
	/// elsewhere would be disposed from under that other holder.
	/// </summary>
	public List<ProtoPairObj> make_up_day = new List<ProtoPairObj>();
	public int label_id;
	public int left_script_times;
	public int sweet_degree;
	public ProtoWeddingDetail ring_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
	public ProtoWeddingDetail sys_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
	public ProtoWeddingDetail tree_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
	public ProtoWedTreasures self_treasure = (ProtoFactory.Instance().create_instance("ProtoWedTreasures") as ProtoWedTreasures);
	public ProtoWedTreasures side_treasure = (ProtoFactory.Instance().create_instance("ProtoWedTreasures") as ProtoWedTreasures);
	public int open_panel_red;

	public Proto50101407() {
		// Indexes 0 to 21 are used in reset, Serialize and Deserialize. init_fields needs the
		// count set first, and reset needs the slots built.
		this.m_field_size = 22uL;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField pfield = this.m_field_list[0];
		pfield.field_type = 2uL;
		pfield.int64_value = 0L;
		wedding_tick = 0L;
		pfield = this.m_field_list[1];
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoWeddingRole";
		// Every object slot here follows the same pattern: reset the existing object, or take a
		// new one from the factory if it is null, then point the slot at it.
		if (this.partner_info != null) {
			this.partner_info.reset();
		}
		else
		{
			this.partner_info = (ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole);
		}
		pfield.object_value = (this.partner_info);
		pfield = this.m_field_list[2];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		intimacy = 0;
		pfield = this.m_field_list[3];
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoWedKeepsake";
		if (this.keepsake_info != null) {
			this.keepsake_info.reset();
		}
		else
		{
			this.keepsake_info = (ProtoFactory.Instance().create_instance("ProtoWedKeepsake") as ProtoWedKeepsake);
		}
		pfield.object_value = (this.keepsake_info);
		pfield = this.m_field_list[4];
		pfield.field_type = 2uL;
		pfield.int64_value = 0L;
		wedding_id = 0L;
		pfield = this.m_field_list[5];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		highest_type = 0;
		pfield = this.m_field_list[6];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		weapon = 0;
		pfield = this.m_field_list[7];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		fashion = 0;
		pfield = this.m_field_list[8];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		fashion_weapon_id = 0;
		pfield = this.m_field_list[9];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		fashion_clothes_id = 0;
		pfield = this.m_field_list[10];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		fashion_headgear_id = 0;
		pfield = this.m_field_list[11];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		wing_id = 0;
		pfield = this.m_field_list[12];
		// Slot 12 is the list slot, tagged 108 with its element type name, unlike the code 8 used
		// for single objects.
		pfield.field_type = 108uL;
		pfield.field_type_name = "ProtoPairObj";
		// Disposes each ProtoPairObj and then clears the list. A null or already empty list is
		// skipped.
		if (this.make_up_day != null && this.make_up_day.Count > 0)
		{
			for (int i = 0; i < this.make_up_day.Count; i++)
			{
				this.make_up_day[i].Dispose();
			}
			this.make_up_day.Clear();
		}
		// The first reset, or one after Deserialize dropped the slot's reference, points the slot
		// at make_up_day. Otherwise the list the slot already holds is cleared without disposing
		// its entries.
		if (pfield.object_value == null)
		{
			pfield.object_value = this.make_up_day;
		}
		else
		{
			(pfield.object_value as System.Collections.IList).Clear();
		}
		pfield = this.m_field_list[13];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		label_id = 0;
		pfield = this.m_field_list[14];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		left_script_times = 0;
		pfield = this.m_field_list[15];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		sweet_degree = 0;
		pfield = this.m_field_list[16];
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoWeddingDetail";
		if (this.ring_info != null) {
			this.ring_info.reset();
		}
		else
		{
			this.ring_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
		}
		pfield.object_value = (this.ring_info);
		pfield = this.m_field_list[17];
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoWeddingDetail";
		if (this.sys_info != null) {
			this.sys_info.reset();
		}
		else
		{
			this.sys_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
		}
		pfield.object_value = (this.sys_info);
		pfield = this.m_field_list[18];
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoWeddingDetail";
		if (this.tree_info != null) {
			this.tree_info.reset();
		}
		else
		{
			this.tree_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
		}
		pfield.object_value = (this.tree_info);
		pfield = this.m_field_list[19];
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoWedTreasures";
		if (this.self_treasure != null) {
			this.self_treasure.reset();
		}
		else
		{
			this.self_treasure = (ProtoFactory.Instance().create_instance("ProtoWedTreasures") as ProtoWedTreasures);
		}
		pfield.object_value = (this.self_treasure);
		pfield = this.m_field_list[20];
		pfield.field_type = 8uL;
		pfield.field_type_name = "ProtoWedTreasures";
		if (this.side_treasure != null) {
			this.side_treasure.reset();
		}
		else
		{
			this.side_treasure = (ProtoFactory.Instance().create_instance("ProtoWedTreasures") as ProtoWedTreasures);
		}
		pfield.object_value = (this.side_treasure);
		pfield = this.m_field_list[21];
		pfield.field_type = 1uL;
		pfield.int32_value = 0;
		open_panel_red = 0;
	}

	public void Dispose() {
		// Returns the message to the factory under its class name without touching make_up_day or
		// the nested objects. They are disposed or reset only when reset or Deserialize runs
		// again.
		ProtoFactory.Instance().recycle_instance<Proto50101407>("Proto50101407", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		this.m_field_list[0].int64_value = (this.wedding_tick);
		this.m_field_list[1].object_value = this.partner_info;
		this.m_field_list[2].int32_value = (this.intimacy);
		this.m_field_list[3].object_value = this.keepsake_info;
		this.m_field_list[4].int64_value = (this.wedding_id);
		this.m_field_list[5].int32_value = (this.highest_type);
		this.m_field_list[6].int32_value = (this.weapon);
		this.m_field_list[7].int32_value = (this.fashion);
		this.m_field_list[8].int32_value = (this.fashion_weapon_id);
		this.m_field_list[9].int32_value = (this.fashion_clothes_id);
		this.m_field_list[10].int32_value = (this.fashion_headgear_id);
		this.m_field_list[11].int32_value = (this.wing_id);
		// The list is passed by reference, so serialize_stream sees make_up_day's current entries.
		this.m_field_list[12].object_value = this.make_up_day;
		this.m_field_list[13].int32_value = (this.label_id);
		this.m_field_list[14].int32_value = (this.left_script_times);
		this.m_field_list[15].int32_value = (this.sweet_degree);
		this.m_field_list[16].object_value = this.ring_info;
		this.m_field_list[17].object_value = this.sys_info;
		this.m_field_list[18].object_value = this.tree_info;
		this.m_field_list[19].object_value = this.self_treasure;
		this.m_field_list[20].object_value = this.side_treasure;
		this.m_field_list[21].int32_value = (this.open_panel_red);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		// reset first clears the scalars, empties make_up_day and resets the nested objects. A
		// pooled instance therefore starts from zeroed values before unserialize_stream fills the
		// slots.
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		System.Collections.IList ilist = null;
		pfield = this.m_field_list[0];
		wedding_tick = pfield.int64_value ;
		pfield = this.m_field_list[1];
		// Disposes the object that reset just prepared and adopts slot 1's object. The as cast
		// yields null when the slot holds something other than a ProtoWeddingRole.
		if (this.partner_info != null) {
			this.partner_info.Dispose();
		}
		partner_info = pfield.object_value as ProtoWeddingRole;
		// Dropping the slot's reference leaves partner_info as the only holder. The same swap is
		// done for slot 3 and for slots 16 to 20.
		pfield.object_value = null;
		pfield = this.m_field_list[2];
		intimacy = pfield.int32_value ;
		pfield = this.m_field_list[3];
		if (this.keepsake_info != null) {
			this.keepsake_info.Dispose();
		}
		keepsake_info = pfield.object_value as ProtoWedKeepsake;
		pfield.object_value = null;
		pfield = this.m_field_list[4];
		wedding_id = pfield.int64_value ;
		pfield = this.m_field_list[5];
		highest_type = pfield.int32_value ;
		pfield = this.m_field_list[6];
		weapon = pfield.int32_value ;
		pfield = this.m_field_list[7];
		fashion = pfield.int32_value ;
		pfield = this.m_field_list[8];
		fashion_weapon_id = pfield.int32_value ;
		pfield = this.m_field_list[9];
		fashion_clothes_id = pfield.int32_value ;
		pfield = this.m_field_list[10];
		fashion_headgear_id = pfield.int32_value ;
		pfield = this.m_field_list[11];
		wing_id = pfield.int32_value ;
		pfield = this.m_field_list[12];
		// Takes the slot's list and detaches it from the slot. Each element is appended to
		// make_up_day through an as cast, so an element of another type is appended as null. The
		// source list is then cleared.
		ilist = pfield.object_value as System.Collections.IList;
		pfield.object_value = null;
		if (ilist != null) {
			for (int i = 0; i < ilist.Count; i++) {
				this.make_up_day.Add(ilist[i] as ProtoPairObj);
			}
			ilist.Clear();
		}
		pfield = this.m_field_list[13];
		label_id = pfield.int32_value ;
		pfield = this.m_field_list[14];
		left_script_times = pfield.int32_value ;
		pfield = this.m_field_list[15];
		sweet_degree = pfield.int32_value ;
		pfield = this.m_field_list[16];
		// Slots 16 to 18 each swap a ProtoWeddingDetail the same way: dispose the one reset
		// prepared, adopt the slot's object, then clear the slot reference.
		if (this.ring_info != null) {
			this.ring_info.Dispose();
		}
		ring_info = pfield.object_value as ProtoWeddingDetail;
		pfield.object_value = null;
		pfield = this.m_field_list[17];
		if (this.sys_info != null) {
			this.sys_info.Dispose();
		}
		sys_info = pfield.object_value as ProtoWeddingDetail;
		pfield.object_value = null;
		pfield = this.m_field_list[18];
		if (this.tree_info != null) {
			this.tree_info.Dispose();
		}
		tree_info = pfield.object_value as ProtoWeddingDetail;
		pfield.object_value = null;
		pfield = this.m_field_list[19];
		// Slots 19 and 20 do the same for the two ProtoWedTreasures.
		if (this.self_treasure != null) {
			this.self_treasure.Dispose();
		}
		self_treasure = pfield.object_value as ProtoWedTreasures;
		pfield.object_value = null;
		pfield = this.m_field_list[20];
		if (this.side_treasure != null) {
			this.side_treasure.Dispose();
		}
		side_treasure = pfield.object_value as ProtoWedTreasures;
		pfield.object_value = null;
		pfield = this.m_field_list[21];
		open_panel_red = pfield.int32_value ;
	}
}

}
