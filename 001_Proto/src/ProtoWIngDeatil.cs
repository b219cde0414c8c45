/*
 * Holds six ints plus a nested ProtoWingAttributes message, mapped onto seven slots of
 * m_field_list. Serialize copies the ints into the slots and Deserialize copies them back. Slot 4
 * holds the nested message by reference. reset and Serialize point it at wing_attri, and
 * Deserialize swaps in whatever object the slot holds after unserialize_stream.
 */
using System;

namespace Proto
{
	public class ProtoWIngDeatil : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoWIngDeatil()
			{
				m_field_size = 7;

				init_fields();

				reset();
			}

			public int wing_id;

			public int wing_class;

			public int wing_color;

			public int wing_qualifications;

			/// <summary>
			/// This field initializer creates the object through the factory. It runs before the
			/// constructor body, so the reset call in the constructor finds wing_attri non-null and
			/// resets it.
			/// </summary>
			public ProtoWingAttributes wing_attri = ProtoFactory.Instance().create_instance("ProtoWingAttributes") as ProtoWingAttributes;

			public int wing_pack_index;

			public int is_bind;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			wing_id = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			wing_class = 0;
		
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			wing_color = 0;
		
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			wing_qualifications = 0;
		
			field = m_field_list[4];
			field.field_type = 8;
			field.field_type_name = "ProtoWingAttributes";
			// A null wing_attri is replaced with a fresh factory instance, so the slot is pointed
			// at a nested message whenever create_instance returns one.
			if(wing_attri != null){
				wing_attri.reset();
			}else{
				wing_attri = ProtoFactory.Instance().create_instance("ProtoWingAttributes") as ProtoWingAttributes;
			}
			field.object_value = wing_attri;
		
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			wing_pack_index = 0;
		
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			is_bind = 0;
		}
	
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoWIngDeatil>("ProtoWIngDeatil", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = wing_id;
				m_field_list[1].int32_value = wing_class;
				m_field_list[2].int32_value = wing_color;
				m_field_list[3].int32_value = wing_qualifications;
				m_field_list[4].object_value = wing_attri;
				m_field_list[5].int32_value = wing_pack_index;
				m_field_list[6].int32_value = is_bind;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				wing_id = field.int32_value;
				field = m_field_list[1];
				wing_class = field.int32_value;
				field = m_field_list[2];
				wing_color = field.int32_value;
				field = m_field_list[3];
				wing_qualifications = field.int32_value;
				field = m_field_list[4];
				// The instance held before the read is disposed. wing_attri then takes the slot's
				// object and the slot is cleared, so the next reset reattaches it.
				if(wing_attri != null){
					wing_attri.Dispose();
				}
				wing_attri = field.object_value as ProtoWingAttributes;
				field.object_value = null;
				field = m_field_list[5];
				wing_pack_index = field.int32_value;
				field = m_field_list[6];
				is_bind = field.int32_value;
				
			}
		}
}
