/*
 * Pooled message with ten slots. Slots hold int32 result, star, end_time, script_type,
 * script_degree and is_finish_test; double exp and exp_history; a nested ProtoMoney object in slot
 * 3; and a ProtoItem list in slot 4. The money object is created from ProtoFactory at field
 * initialization and then managed by reset and Deserialize, while the item list follows the
 * dispose, clear and move pattern. Serialize copies every field into its slot before
 * serialize_stream.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80404102 : ProtoMessage, IObjectInPool, IDisposable
	{
		public int result;
		public int star;
		public double exp;
		/// <summary>
		/// The as cast gives null if the factory returns something else; reset checks for null
		/// before use.
		/// </summary>
		public ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		public List<ProtoItem> items = new List<ProtoItem>();
		public int end_time;
		public int script_type;
		public int script_degree;
		public double exp_history;
		public int is_finish_test;
		public Proto80404102()
		{
			m_field_size = 10;
			init_fields();
			reset();
		}
		public void reset() {
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			result = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			star = 0;
			field = m_field_list[2];
			// Type code 6 pairs with double_value for exp and exp_history.
			field.field_type = 6;
			field.double_value = 0;
			exp = 0;
			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "ProtoMoney";
			// An existing money object is reset in place, and a null one is replaced by a new
			// factory instance; either way slot 3 then refers to money.
			if(money != null){
				money.reset();
			}else{
				money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			field.object_value = money;
			field = m_field_list[4];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			if (items != null && items.Count > 0) {
				for (int i = 0; i < items.Count; ++i) {
					items[i].Dispose();
				}
				items.Clear();
			}
			if (field.object_value == null) {
				field.object_value = items;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			end_time = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			script_type = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			script_degree = 0;
			field = m_field_list[8];
			field.field_type = 6;
			field.double_value = 0;
			exp_history = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			is_finish_test = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80404102", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = result;
			m_field_list[1].int32_value = star;
			m_field_list[2].double_value = exp;
			m_field_list[3].object_value = money;
			m_field_list[4].object_value = items;
			m_field_list[5].int32_value = end_time;
			m_field_list[6].int32_value = script_type;
			m_field_list[7].int32_value = script_degree;
			m_field_list[8].double_value = exp_history;
			m_field_list[9].int32_value = is_finish_test;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList field_list = null;
			field = m_field_list[0];
			result = field.int32_value;
			field = m_field_list[1];
			star = field.int32_value;
			field = m_field_list[2];
			exp = field.double_value;
			field = m_field_list[3];
			// The current money object is disposed before the reference is overwritten with the
			// one unserialize_stream put in slot 3.
			if(money != null){
				money.Dispose();
			}
			// The as cast makes money null if slot 3 holds no ProtoMoney; the slot is then cleared
			// so the next reset decides again whether to reset or create money.
			money = field.object_value as ProtoMoney;
			field.object_value = null;
			field = m_field_list[4];
			field_list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (field_list != null) {
				for (int i = 0; i < field_list.Count; ++i) {
					items.Add(field_list[i] as ProtoItem);
				}
				field_list.Clear();
			}
			field = m_field_list[5];
			end_time = field.int32_value;
			field = m_field_list[6];
			script_type = field.int32_value;
			field = m_field_list[7];
			script_degree = field.int32_value;
			field = m_field_list[8];
			exp_history = field.double_value;
			field = m_field_list[9];
			is_finish_test = field.int32_value;
		}
	}
}
