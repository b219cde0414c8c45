/*
 * Holds three ints and one double plus a nested ProtoWingAttributes message, mapped onto five
 * slots of m_field_list. The nested message lives in slot 4 by reference. reset resets or creates
 * wing_attri and points the slot at it, and Serialize points the slot at it again. Deserialize
 * disposes the old instance and adopts the object the slot holds after unserialize_stream.
 */
using System;

namespace Proto
{
	public class ProtoWingItem : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoWingItem()
			{
				m_field_size = 5;

				init_fields();

				reset();
			}

			public int wing_class;

			public int wing_color;

			public double qualifications;

			public int is_generated_attri;

			/// <summary>
			/// The field initializer runs before the constructor body, so the constructor's reset
			/// finds wing_attri set and calls its reset; it does not create another instance.
			/// </summary>
			public ProtoWingAttributes wing_attri = ProtoFactory.Instance().create_instance("ProtoWingAttributes") as ProtoWingAttributes;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			wing_class = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			wing_color = 0;
		
			field = m_field_list[2];
			field.field_type = 6;
			field.double_value = 0.0;
			qualifications = 0;
		
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			is_generated_attri = 0;
		
			field = m_field_list[4];
			field.field_type = 8;
			field.field_type_name = "ProtoWingAttributes";
			if(wing_attri != null){
				wing_attri.reset();
			}else{
				wing_attri = ProtoFactory.Instance().create_instance("ProtoWingAttributes") as ProtoWingAttributes;
			}
			field.object_value = wing_attri;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoWingItem>("ProtoWingItem", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = wing_class;
				m_field_list[1].int32_value = wing_color;
				m_field_list[2].double_value = qualifications;
				m_field_list[3].int32_value = is_generated_attri;
				m_field_list[4].object_value = wing_attri;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				wing_class = field.int32_value;
				field = m_field_list[1];
				wing_color = field.int32_value;
				field = m_field_list[2];
				qualifications = field.double_value;
				field = m_field_list[3];
				is_generated_attri = field.int32_value;
				field = m_field_list[4];
				if(wing_attri != null){
					wing_attri.Dispose();
				}
				wing_attri = field.object_value as ProtoWingAttributes;
				// Clearing the slot leaves wing_attri as this message's only reference to the
				// object; the next reset points the slot back at it.
				field.object_value = null;
			}
		}
}
