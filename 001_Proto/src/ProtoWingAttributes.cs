/*
 * Holds nine values, eight ints and one double (damage, in slot 7), mapped index for index onto
 * nine slots of m_field_list. Serialize copies every field into its slot before serialize_stream.
 * Deserialize calls reset, then unserialize_stream, then copies every slot back. ProtoWIngDeatil
 * and ProtoWingItem keep it as a nested message and call its reset and Dispose directly.
 */
using System;

namespace Proto
{
	public class ProtoWingAttributes : ProtoMessage, IDisposable, IObjectInPool
		{
			public ProtoWingAttributes()
			{
				// Nine slots, indexes 0 to 8; the count must match the indexes used in reset and
				// in the copy methods.
				m_field_size = 9;

				init_fields();

				reset();
			}

			public int blood;

			public int attack;

			public int defence;

			public int crit;

			public int toughness;

			public int hit;

			public int avoid;

			public double damage;

			public int reduction;

			public void reset()
		{
			ProtoField field;
	
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			blood = 0;
		
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			attack = 0;
		
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			defence = 0;
		
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			crit = 0;
		
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			toughness = 0;
		
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			hit = 0;
		
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			avoid = 0;
		
			// Slot 7 holds the only double, so it uses double_value both in reset and when copied;
			// every other slot uses int32_value.
			field = m_field_list[7];
			field.field_type = 6;
			field.double_value = 0.0;
			damage = 0;
		
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			reduction = 0;
		}
	
			/// <summary>
			/// Passes this instance to the factory's recycle_instance under its type name; the
			/// values stay as they are until the next reset.
			/// </summary>
			public void Dispose()
			{
				ProtoFactory.Instance().recycle_instance<ProtoWingAttributes>("ProtoWingAttributes", this);
			}

			public override void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].int32_value = blood;
				m_field_list[1].int32_value = attack;
				m_field_list[2].int32_value = defence;
				m_field_list[3].int32_value = crit;
				m_field_list[4].int32_value = toughness;
				m_field_list[5].int32_value = hit;
				m_field_list[6].int32_value = avoid;
				m_field_list[7].double_value = damage;
				m_field_list[8].int32_value = reduction;

				serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();

				unserialize_stream(stream);

				ProtoField field = null;
			
				field = m_field_list[0];
				blood = field.int32_value;
				field = m_field_list[1];
				attack = field.int32_value;
				field = m_field_list[2];
				defence = field.int32_value;
				field = m_field_list[3];
				crit = field.int32_value;
				field = m_field_list[4];
				toughness = field.int32_value;
				field = m_field_list[5];
				hit = field.int32_value;
				field = m_field_list[6];
				avoid = field.int32_value;
				field = m_field_list[7];
				damage = field.double_value;
				field = m_field_list[8];
				reduction = field.int32_value;
				
			}
		}
}
