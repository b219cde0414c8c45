/*
 * Holds two ints, a list of ints and two lists of ProtoWingPropsInfo messages across five slots of
 * m_field_list. The ints are copied by value, while the three lists are tied to their slots by
 * reference. reset and Serialize point each list slot at the matching field. Deserialize takes
 * what unserialize_stream leaves in the slots: it adopts the int list whole and copies the message
 * lists element by element into the existing fields. Each list slot is cleared after reading so
 * the next reset reattaches the fields.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoWingSynthesisInfo : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoWingSynthesisInfo()
			{
				m_field_size = 5;

				init_fields();

				reset();
			}

			public int wing_rank;

			public int success_rate;

			public List<int> obtain_wing_props = new List<int>();

			public List<ProtoWingPropsInfo> need_props_info = new List<ProtoWingPropsInfo>();

			public List<ProtoWingPropsInfo> need_wing = new List<ProtoWingPropsInfo>();

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			wing_rank = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			success_rate = 0;
		
			field = m_field_list[2];
			field.field_type = 101;
			obtain_wing_props.Clear();
			if(field.object_value == null){
				field.object_value = obtain_wing_props;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		
			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "ProtoWingPropsInfo";
			// Dispose is called on each old element before the list is emptied, so the
			// ProtoWingPropsInfo objects go through recycle_instance; need_wing gets the same
			// treatment below.
			if(need_props_info != null && need_props_info.Count > 0){
				for(int i=0; i<need_props_info.Count; i++){
					need_props_info[i].Dispose();
				}
				need_props_info.Clear();
			}
			if(field.object_value == null){
				field.object_value = need_props_info;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		
			field = m_field_list[4];
			field.field_type = 108;
			field.field_type_name = "ProtoWingPropsInfo";
			if(need_wing != null && need_wing.Count > 0){
				for(int i=0; i<need_wing.Count; i++){
					need_wing[i].Dispose();
				}
				need_wing.Clear();
			}
			if(field.object_value == null){
				field.object_value = need_wing;
			}else{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoWingSynthesisInfo>("ProtoWingSynthesisInfo", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = wing_rank;
				m_field_list[1].int32_value = success_rate;
				m_field_list[2].object_value = obtain_wing_props;
				m_field_list[3].object_value = need_props_info;
				m_field_list[4].object_value = need_wing;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				wing_rank = field.int32_value;
				field = m_field_list[1];
				success_rate = field.int32_value;
				field = m_field_list[2];
				// obtain_wing_props is replaced by the slot's list, not filled from it; if the
				// slot object is not a List<int>, the field ends up null.
				obtain_wing_props = field.object_value as List<int>;
				field.object_value = null;		
				field = m_field_list[3];
				System.Collections.IList list3 = field.object_value as System.Collections.IList;
				field.object_value = null;
				if(list3 != null){
					for(int i=0; i<list3.Count; i++){
						// Elements are appended to need_props_info, which reset has already
						// emptied, and any element that is not a ProtoWingPropsInfo is added as
						// null. list3 is then emptied.
						need_props_info.Add(list3[i] as ProtoWingPropsInfo);
					}
					list3.Clear();
				}
				field = m_field_list[4];
				System.Collections.IList list4 = field.object_value as System.Collections.IList;
				field.object_value = null;
				if(list4 != null){
					for(int i=0; i<list4.Count; i++){
						need_wing.Add(list4[i] as ProtoWingPropsInfo);
					}
					list4.Clear();
				}
			
				
			}
		}
}
