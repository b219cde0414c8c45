/*
 * Pooled message with eight slots: slot 0 is a list of ProtoSingleScript, slots 1 to 5 and 7 are
 * int32 counters, and slot 6 carries daily_reward as a bool. Slot order differs from declaration
 * order, so script_info is slot 0 while left_times is slot 1; reset, Serialize and Deserialize
 * must use the same index for each field. Data flows from the public fields to the slots in
 * Serialize and from the slots back to the fields in Deserialize.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50404102 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int left_times;
		public int left_buy_times;
		public List<ProtoSingleScript> script_info = new List<ProtoSingleScript>();
		public int script_type;
		public int sum_times;
		public int degree_record;
		public bool daily_reward;
		public int left_partner_buy;
		public Proto50404102()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoSingleScript";
			// Disposes each held script before emptying the list; on a fresh instance the list is
			// empty and the loop is skipped.
			if (script_info != null && script_info.Count > 0) {
				for (int i = 0; i < script_info.Count; ++i) {
					script_info[i].Dispose();
				}
				script_info.Clear();
			}
			// The first reset points slot 0 at script_info; later resets clear whatever list the
			// slot still holds.
			if (field.object_value == null) {
				field.object_value = script_info;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_times = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			left_buy_times = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			sum_times = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			degree_record = 0;
			field = m_field_list[6];
			// Type code 10 marks the bool slot, whose value still lives in int32_value.
			field.field_type = 10;
			field.int32_value = 0;
			daily_reward = false;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			left_partner_buy = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50404102", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = script_info;
			m_field_list[1].int32_value = left_times;
			m_field_list[2].int32_value = left_buy_times;
			m_field_list[3].int32_value = script_type;
			m_field_list[4].int32_value = sum_times;
			m_field_list[5].int32_value = degree_record;
			m_field_list[6].int32_value = daily_reward ? 1 : 0;
			m_field_list[7].int32_value = left_partner_buy;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;
			field = m_field_list[0];
			field_list = field.object_value as System.Collections.IList;
			// Clearing the slot here lets the next reset reattach script_info.
			field.object_value = null;
			if (field_list != null) {
				for (int i = 0; i < field_list.Count; ++i) {
					script_info.Add(field_list[i] as ProtoSingleScript);
				}
				field_list.Clear();
			}
			field = m_field_list[1];
			left_times = field.int32_value;
			field = m_field_list[2];
			left_buy_times = field.int32_value;
			field = m_field_list[3];
			script_type = field.int32_value;
			field = m_field_list[4];
			sum_times = field.int32_value;
			field = m_field_list[5];
			degree_record = field.int32_value;
			field = m_field_list[6];
			// Any nonzero value reads as true, so 5 gives true and 0 gives false.
			daily_reward = (field.int32_value != 0);
			field = m_field_list[7];
			left_partner_buy = field.int32_value;
		}
	}
}
