/*
 * Carries 32 numeric values between public fields and the inherited field list: ten int32 values
 * in slots 0 to 9 and twenty-two doubles in slots 10 to 31. reset types and zeroes every slot
 * along with its field. Serialize copies each field into its slot before serialize_stream writes
 * them, and Deserialize resets, calls unserialize_stream and copies each slot back. The slot a
 * value uses is fixed by its position in these three methods, so all three must change together.
 */
using System;

namespace Proto {
public class Proto80400121 : ProtoMessage, System.IDisposable, IObjectInPool {
    public void reset() {
		ProtoField field = null;
		// Slots 0 to 9 are typed 1 and cleared through int32_value. Each block zeroes the slot and
		// the matching public field together, so the two agree after reset.
		field = m_field_list[0];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.blood_max = 0;

		field = m_field_list[1];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.magic_max = 0;

		field = m_field_list[2];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.attack_lower = 0;

		field = m_field_list[3];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.attack_upper = 0;

		field = m_field_list[4];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.defence = 0;

		field = m_field_list[5];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.crit = 0;

		field = m_field_list[6];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.toughness = 0;

		field = m_field_list[7];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.hit = 0;

		field = m_field_list[8];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.avoid = 0;

		field = m_field_list[9];
		field.field_type = 1;	// type is int32
		field.int32_value = 0;
		this.beast_attack = 0;

		// From slot 10 onward the type is 6 and values live in double_value. A value moved between
		// the two groups needs its type code, its value member and its C# type changed in reset,
		// Serialize, Deserialize and the declaration.
		field = m_field_list[10];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.damage_per = 0;

		field = m_field_list[11];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.reduction_per = 0;

		field = m_field_list[12];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.heart_rate = 0;

		field = m_field_list[13];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.reduce_defence = 0;

		field = m_field_list[14];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.crit_hurt = 0;

		field = m_field_list[15];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.felement_attack = 0;

		field = m_field_list[16];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.felement_defence = 0;

		field = m_field_list[17];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.pvp_damage = 0;

		field = m_field_list[18];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.pvp_reduction = 0;

		field = m_field_list[19];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.reduce_contral = 0;

		field = m_field_list[20];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.attack_blood = 0;

		field = m_field_list[21];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.beast_damage = 0;

		field = m_field_list[22];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.reverse = 0;

		field = m_field_list[23];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.skill_hurt_val = 0;

		field = m_field_list[24];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.ignore_defence = 0;

		field = m_field_list[25];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.real_hurt = 0;

		field = m_field_list[26];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.block_hurt_rate = 0;

		field = m_field_list[27];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.thump_rate = 0;

		field = m_field_list[28];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.double_hit_rate = 0;

		field = m_field_list[29];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.speed_multi = 0;

		field = m_field_list[30];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.extra_crit_rate = 0;

		// Slot 31 is the last one, which is why the constructor asks for 32 slots.
		field = m_field_list[31];
		field.field_type = 6;	// type is double
		field.double_value = 0;
		this.extra_toughness_rate = 0;

	}

    /// <summary>
    /// Dispose does not zero anything itself; it passes the instance to
    /// ProtoFactory.recycle_instance under the name "Proto80400121".
    /// </summary>
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance( "Proto80400121", this);
    }

    public Proto80400121()
    {
		// 32 covers indices 0 through 31 used by the methods; adding a value means raising this
		// count and giving the new value index 32 everywhere.
		m_field_size = 32;
		init_fields();

        reset();
    }


	public override void Serialize(ProtoWriterStream stream)
	{
		ProtoField field = null;
		// Serialize writes through the value member that matches each slot's type, int32_value for
		// slots 0 to 9. For example, blood_max = 500 puts 500 into slot 0's int32_value before
		// serialize_stream runs.
		field = m_field_list[0];
		field.int32_value = this.blood_max;
		field = m_field_list[1];
		field.int32_value = this.magic_max;
		field = m_field_list[2];
		field.int32_value = this.attack_lower;
		field = m_field_list[3];
		field.int32_value = this.attack_upper;
		field = m_field_list[4];
		field.int32_value = this.defence;
		field = m_field_list[5];
		field.int32_value = this.crit;
		field = m_field_list[6];
		field.int32_value = this.toughness;
		field = m_field_list[7];
		field.int32_value = this.hit;
		field = m_field_list[8];
		field.int32_value = this.avoid;
		field = m_field_list[9];
		field.int32_value = this.beast_attack;
		// Slots 10 to 31 take their doubles through double_value. For example, damage_per = 0.25
		// lands in slot 10 and comes back from the same slot in Deserialize.
		field = m_field_list[10];
		field.double_value = this.damage_per;
		field = m_field_list[11];
		field.double_value = this.reduction_per;
		field = m_field_list[12];
		field.double_value = this.heart_rate;
		field = m_field_list[13];
		field.double_value = this.reduce_defence;
		field = m_field_list[14];
		field.double_value = this.crit_hurt;
		field = m_field_list[15];
		field.double_value = this.felement_attack;
		field = m_field_list[16];
		field.double_value = this.felement_defence;
		field = m_field_list[17];
		field.double_value = this.pvp_damage;
		field = m_field_list[18];
		field.double_value = this.pvp_reduction;
		field = m_field_list[19];
		field.double_value = this.reduce_contral;
		field = m_field_list[20];
		field.double_value = this.attack_blood;
		field = m_field_list[21];
		field.double_value = this.beast_damage;
		field = m_field_list[22];
		field.double_value = this.reverse;
		field = m_field_list[23];
		field.double_value = this.skill_hurt_val;
		field = m_field_list[24];
		field.double_value = this.ignore_defence;
		field = m_field_list[25];
		field.double_value = this.real_hurt;
		field = m_field_list[26];
		field.double_value = this.block_hurt_rate;
		field = m_field_list[27];
		field.double_value = this.thump_rate;
		field = m_field_list[28];
		field.double_value = this.double_hit_rate;
		field = m_field_list[29];
		field.double_value = this.speed_multi;
		field = m_field_list[30];
		field.double_value = this.extra_crit_rate;
		field = m_field_list[31];
		field.double_value = this.extra_toughness_rate;


		// Writing happens only after all 32 slots have been filled from the fields.
		serialize_stream(stream);
	}

	/// <summary>
	/// Deserialize returns nothing; the decoded values are left in the public fields for the caller
	/// to read.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset comes first so the copy below starts from zeros; any slot that unserialize_stream
		// does not set reads back as 0 or 0.0.
		reset();
		// unserialize_stream runs on slots whose types reset has just set, and it runs before any
		// field is copied.
		unserialize_stream(stream);

		ProtoField field = null;

		// Reading mirrors Serialize slot for slot, from blood_max in slot 0 through beast_attack
		// in slot 9, all from int32_value.
		field = m_field_list[0];	
		this.blood_max = field.int32_value;
		field = m_field_list[1];	
		this.magic_max = field.int32_value;
		field = m_field_list[2];	
		this.attack_lower = field.int32_value;
		field = m_field_list[3];	
		this.attack_upper = field.int32_value;
		field = m_field_list[4];	
		this.defence = field.int32_value;
		field = m_field_list[5];	
		this.crit = field.int32_value;
		field = m_field_list[6];	
		this.toughness = field.int32_value;
		field = m_field_list[7];	
		this.hit = field.int32_value;
		field = m_field_list[8];	
		this.avoid = field.int32_value;
		field = m_field_list[9];	
		this.beast_attack = field.int32_value;
		// From here each field reads double_value, in the same order as Serialize, ending with
		// extra_toughness_rate from slot 31.
		field = m_field_list[10];	
		this.damage_per = field.double_value;
		field = m_field_list[11];	
		this.reduction_per = field.double_value;
		field = m_field_list[12];	
		this.heart_rate = field.double_value;
		field = m_field_list[13];	
		this.reduce_defence = field.double_value;
		field = m_field_list[14];	
		this.crit_hurt = field.double_value;
		field = m_field_list[15];	
		this.felement_attack = field.double_value;
		field = m_field_list[16];	
		this.felement_defence = field.double_value;
		field = m_field_list[17];	
		this.pvp_damage = field.double_value;
		field = m_field_list[18];	
		this.pvp_reduction = field.double_value;
		field = m_field_list[19];	
		this.reduce_contral = field.double_value;
		field = m_field_list[20];	
		this.attack_blood = field.double_value;
		field = m_field_list[21];	
		this.beast_damage = field.double_value;
		field = m_field_list[22];	
		this.reverse = field.double_value;
		field = m_field_list[23];	
		this.skill_hurt_val = field.double_value;
		field = m_field_list[24];	
		this.ignore_defence = field.double_value;
		field = m_field_list[25];	
		this.real_hurt = field.double_value;
		field = m_field_list[26];	
		this.block_hurt_rate = field.double_value;
		field = m_field_list[27];	
		this.thump_rate = field.double_value;
		field = m_field_list[28];	
		this.double_hit_rate = field.double_value;
		field = m_field_list[29];	
		this.speed_multi = field.double_value;
		field = m_field_list[30];	
		this.extra_crit_rate = field.double_value;
		field = m_field_list[31];	
		this.extra_toughness_rate = field.double_value;

	}

	// 血量上限
	public int blood_max;
	// 魔法上限
	public int magic_max;
	// 攻击力下限
	public int attack_lower;
	// 攻击力上限
	public int attack_upper;
	// 防御力
	public int defence;
	/// <summary>
	/// crit through beast_attack are the int32 values in slots 5 to 9, declared in slot order.
	/// </summary>
	public int crit;
	public int toughness;
	public int hit;
	public int avoid;
	public int beast_attack;
	/// <summary>
	/// damage_per through extra_toughness_rate are the doubles in slots 10 to 31, declared in the
	/// same order as their slots.
	/// </summary>
	public double damage_per;
	public double reduction_per;
	public double heart_rate;
	public double reduce_defence;
	public double crit_hurt;
	public double felement_attack;
	public double felement_defence;
	public double pvp_damage;
	public double pvp_reduction;
	public double reduce_contral;
	public double attack_blood;
	public double beast_damage;
	public double reverse;
	public double skill_hurt_val;
	public double ignore_defence;
	public double real_hurt;
	public double block_hurt_rate;
	public double thump_rate;
	public double double_hit_rate;
	public double speed_multi;
	public double extra_crit_rate;
	public double extra_toughness_rate;
}
}
