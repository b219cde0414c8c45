/*
 * Holds a set of combat attribute values as public doubles and mirrors them through a list of 60
 * ProtoField slots that unserialize_stream and serialize_stream work on. The constructor sets the
 * slot count, builds the list and calls reset, which tags every slot as field_type 6 with a 0.0
 * value and zeroes the public fields. Deserialize resets, lets unserialize_stream fill the slots,
 * and then copies each slot into its public field. Serialize runs the other way: it copies the
 * fields into the slots and then calls serialize_stream. Each attribute is tied to one fixed slot
 * index, and that index must match in all three methods. Dispose passes the instance back to
 * ProtoFactory rather than freeing anything.
 */
namespace Proto
{
    /// <summary>
    /// Callers read and set the public doubles; the slot list is only a staging area for the stream
    /// calls. Change the fields, not m_field_list, because Serialize overwrites every slot from the
    /// fields before writing.
    /// </summary>
    public class ProtoFightPro : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Fields are declared in an order unrelated to the slot order. For example, avoid lives in
        /// slot 1, after hit in slot 0, and reset, Deserialize and Serialize all use that same
        /// mapping.
        /// </summary>
        public double avoid;

        public double basic_attack;

        public double basic_avoid;

        public double basic_blood;

        public double basic_crit;

        public double basic_defence;

        public double basic_hit;

        public double basic_toughness;

        public double awake_attack;

        public double awake_blood;

        public double awake_defence;

        public double beast_hurt_per;

        public double blood;

        public double blood_max;

        public double crit;

        public double crit_reduce_multi;

        public double equip_defence;

        public double defence_lower;

        public double damage;

        public double damage_multi;

        public double defence;

        public double defence_upper;

        public double double_hit_rate;

        public double equip_attack;

        public double equip_blood;

        public double exp_multi;

        public double extra_crit_rate;

        public double extra_toughness_rate;

        public double felement_attack;

        public double felement_defence;

        public double force;

        public double heart_rate;

        public double pvp_damage_per;

        public double pvp_reduce_per;

        public double banned_rate;

        public double block_hurt_per;

        public double attack;

        public double attack_blood_per;

        public double attack_lower;

        public double attack_upper;

        public double block_hurt_rate;

        public double hit;

        public double ignore_defence_per;

        public double magic;

        public double magic_max;

        public double crit_multi;

        public double real_hurt_per;

        public double real_hurt_rate;

        public double real_hurt_val;

        public double reduce_contiral_rate;

        public double reduce_defence;

        public double reduction;

        public double reduction_multi;

        public double reverse_hurt_per;

        public double reverse_rate;

        public double mark_drop_multi;

        public double scene_boss_damage_add;

        public double skill_hurt_val;

        public double speed;

        public double thump_rate;

        public double toughness;

        public ProtoFightPro()
        {
            // The slot count is set before init_fields and reset run. reset touches indices 0
            // through 59, so this count has to cover all of them.
            this.m_field_size = (ulong) 60L;
            // reset reads m_field_list[0] onward, so the list has to be in place before that call.
            this.init_fields();
            // Running reset here gives a new object the same all-zero state, and the same type
            // tags, that Deserialize starts from.
            this.reset();
        }

        /// <summary>
        /// Puts the object back to an all-zero state. Each of the 60 slots gets field_type 6, the
        /// tag this code pairs with double_value, and the value 0.0, and each public field tied to
        /// a slot is set to 0.0. Deserialize calls this first, so values left over from an earlier
        /// read are cleared before new data arrives.
        /// </summary>
        public void reset()
        {
            // Each step reuses the one field variable: it fetches slot i, tags it, clears its
            // value, and then clears the public field tied to slot i. For example, slot 0 goes
            // with hit and slot 59 with awake_defence.
            ProtoField field = this.m_field_list[0];
            field.field_type = 6;
            field.double_value = 0.0;
            this.hit = 0.0;
            field = this.m_field_list[1];
            field.field_type = 6;
            field.double_value = 0.0;
            this.avoid = 0.0;
            field = this.m_field_list[2];
            field.field_type = 6;
            field.double_value = 0.0;
            this.crit = 0.0;
            field = this.m_field_list[3];
            field.field_type = 6;
            field.double_value = 0.0;
            this.toughness = 0.0;
            field = this.m_field_list[4];
            field.field_type = 6;
            field.double_value = 0.0;
            this.speed = 0.0;
            field = this.m_field_list[5];
            field.field_type = 6;
            field.double_value = 0.0;
            this.blood = 0.0;
            field = this.m_field_list[6];
            field.field_type = 6;
            field.double_value = 0.0;
            this.blood_max = 0.0;
            field = this.m_field_list[7];
            field.field_type = 6;
            field.double_value = 0.0;
            this.magic = 0.0;
            field = this.m_field_list[8];
            field.field_type = 6;
            field.double_value = 0.0;
            this.magic_max = 0.0;
            // Slots 9 and 10 hold attack and defence. These are kept apart from equip_attack and
            // equip_defence in slots 47 and 48 and from basic_attack and basic_defence in slots 50
            // and 51, and none of them is derived from another in this class.
            field = this.m_field_list[9];
            field.field_type = 6;
            field.double_value = 0.0;
            this.attack = 0.0;
            field = this.m_field_list[10];
            field.field_type = 6;
            field.double_value = 0.0;
            this.defence = 0.0;
            field = this.m_field_list[11];
            field.field_type = 6;
            field.double_value = 0.0;
            this.crit_multi = 0.0;
            field = this.m_field_list[12];
            field.field_type = 6;
            field.double_value = 0.0;
            this.damage_multi = 0.0;
            field = this.m_field_list[13];
            field.field_type = 6;
            field.double_value = 0.0;
            this.damage = 0.0;
            field = this.m_field_list[14];
            field.field_type = 6;
            field.double_value = 0.0;
            this.reduction_multi = 0.0;
            field = this.m_field_list[15];
            field.field_type = 6;
            field.double_value = 0.0;
            this.reduction = 0.0;
            field = this.m_field_list[16];
            field.field_type = 6;
            field.double_value = 0.0;
            this.force = 0.0;
            field = this.m_field_list[17];
            field.field_type = 6;
            field.double_value = 0.0;
            this.crit_reduce_multi = 0.0;
            field = this.m_field_list[18];
            field.field_type = 6;
            field.double_value = 0.0;
            this.exp_multi = 0.0;
            field = this.m_field_list[19];
            field.field_type = 6;
            field.double_value = 0.0;
            this.mark_drop_multi = 0.0;
            field = this.m_field_list[20];
            field.field_type = 6;
            field.double_value = 0.0;
            this.heart_rate = 0.0;
            field = this.m_field_list[21];
            field.field_type = 6;
            field.double_value = 0.0;
            this.reduce_defence = 0.0;
            field = this.m_field_list[22];
            field.field_type = 6;
            field.double_value = 0.0;
            this.felement_attack = 0.0;
            field = this.m_field_list[23];
            field.field_type = 6;
            field.double_value = 0.0;
            this.felement_defence = 0.0;
            field = this.m_field_list[24];
            field.field_type = 6;
            field.double_value = 0.0;
            this.ignore_defence_per = 0.0;
            // Slot 25 pairs with reduce_contiral_rate under that exact name. Adding an attribute
            // means choosing a new slot index and using it here, in Deserialize and in Serialize,
            // and also raising m_field_size.
            field = this.m_field_list[25];
            field.field_type = 6;
            field.double_value = 0.0;
            this.reduce_contiral_rate = 0.0;
            field = this.m_field_list[26];
            field.field_type = 6;
            field.double_value = 0.0;
            this.attack_blood_per = 0.0;
            field = this.m_field_list[27];
            field.field_type = 6;
            field.double_value = 0.0;
            this.reverse_rate = 0.0;
            field = this.m_field_list[28];
            field.field_type = 6;
            field.double_value = 0.0;
            this.skill_hurt_val = 0.0;
            field = this.m_field_list[29];
            field.field_type = 6;
            field.double_value = 0.0;
            this.real_hurt_val = 0.0;
            field = this.m_field_list[30];
            field.field_type = 6;
            field.double_value = 0.0;
            this.block_hurt_rate = 0.0;
            field = this.m_field_list[31];
            field.field_type = 6;
            field.double_value = 0.0;
            this.thump_rate = 0.0;
            field = this.m_field_list[32];
            field.field_type = 6;
            field.double_value = 0.0;
            this.double_hit_rate = 0.0;
            field = this.m_field_list[33];
            field.field_type = 6;
            field.double_value = 0.0;
            this.pvp_damage_per = 0.0;
            field = this.m_field_list[34];
            field.field_type = 6;
            field.double_value = 0.0;
            this.pvp_reduce_per = 0.0;
            field = this.m_field_list[35];
            field.field_type = 6;
            field.double_value = 0.0;
            this.beast_hurt_per = 0.0;
            field = this.m_field_list[36];
            field.field_type = 6;
            field.double_value = 0.0;
            this.scene_boss_damage_add = 0.0;
            field = this.m_field_list[37];
            field.field_type = 6;
            field.double_value = 0.0;
            this.real_hurt_per = 0.0;
            field = this.m_field_list[38];
            field.field_type = 6;
            field.double_value = 0.0;
            this.real_hurt_rate = 0.0;
            field = this.m_field_list[39];
            field.field_type = 6;
            field.double_value = 0.0;
            this.reverse_hurt_per = 0.0;
            field = this.m_field_list[40];
            field.field_type = 6;
            field.double_value = 0.0;
            this.block_hurt_per = 0.0;
            field = this.m_field_list[41];
            field.field_type = 6;
            field.double_value = 0.0;
            this.extra_crit_rate = 0.0;
            field = this.m_field_list[42];
            field.field_type = 6;
            field.double_value = 0.0;
            this.attack_lower = 0.0;
            field = this.m_field_list[43];
            field.field_type = 6;
            field.double_value = 0.0;
            this.attack_upper = 0.0;
            field = this.m_field_list[44];
            field.field_type = 6;
            field.double_value = 0.0;
            this.defence_lower = 0.0;
            field = this.m_field_list[45];
            field.field_type = 6;
            field.double_value = 0.0;
            this.defence_upper = 0.0;
            field = this.m_field_list[46];
            field.field_type = 6;
            field.double_value = 0.0;
            this.equip_blood = 0.0;
            field = this.m_field_list[47];
            field.field_type = 6;
            field.double_value = 0.0;
            this.equip_attack = 0.0;
            // Slots 46 to 48 hold the equip_ values and slots 49 to 55 hold the basic_ values.
            // Each is a separate double on the wire, so changing one does not affect blood, attack
            // or defence in slots 6, 9 and 10.
            field = this.m_field_list[48];
            field.field_type = 6;
            field.double_value = 0.0;
            this.equip_defence = 0.0;
            field = this.m_field_list[49];
            field.field_type = 6;
            field.double_value = 0.0;
            this.basic_blood = 0.0;
            field = this.m_field_list[50];
            field.field_type = 6;
            field.double_value = 0.0;
            this.basic_attack = 0.0;
            field = this.m_field_list[51];
            field.field_type = 6;
            field.double_value = 0.0;
            this.basic_defence = 0.0;
            field = this.m_field_list[52];
            field.field_type = 6;
            field.double_value = 0.0;
            this.basic_hit = 0.0;
            field = this.m_field_list[53];
            field.field_type = 6;
            field.double_value = 0.0;
            this.basic_avoid = 0.0;
            field = this.m_field_list[54];
            field.field_type = 6;
            field.double_value = 0.0;
            this.basic_crit = 0.0;
            field = this.m_field_list[55];
            field.field_type = 6;
            field.double_value = 0.0;
            this.basic_toughness = 0.0;
            field = this.m_field_list[56];
            field.field_type = 6;
            field.double_value = 0.0;
            this.extra_toughness_rate = 0.0;
            field = this.m_field_list[57];
            field.field_type = 6;
            field.double_value = 0.0;
            this.awake_blood = 0.0;
            field = this.m_field_list[58];
            field.field_type = 6;
            field.double_value = 0.0;
            this.awake_attack = 0.0;
            // Slot 59 is the last index. With m_field_size at 60, a further attribute would need
            // slot 60 and a size of 61.
            field = this.m_field_list[59];
            field.field_type = 6;
            field.double_value = 0.0;
            this.awake_defence = 0.0;
            this.banned_rate = 0.0;
        }

        /// <summary>
        /// Hands this object and the key "ProtoFightPro", which matches the class name, to
        /// ProtoFactory's recycle_instance. Nothing is zeroed here; the values stay until reset
        /// runs, which Deserialize does first.
        /// </summary>
        public void Dispose()
        {
            Proto.ProtoFactory.Instance().recycle_instance<ProtoFightPro>("ProtoFightPro", this);
        }

        /// <summary>
        /// Works in three steps. reset zeroes the slots and the fields, unserialize_stream fills
        /// the slots from the stream, and the copies below move each slot's double_value into its
        /// public field. Because reset runs first, any slot the stream leaves unset comes out as
        /// 0.0 rather than as a leftover value.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            // field starts null and is then pointed at slot 0, 1 and so on. The index on each line
            // must match the one reset and Serialize use for the same attribute, or values land in
            // the wrong field.
            ProtoField field = null;
            field = this.m_field_list[0];
            this.hit = field.double_value;
            field = this.m_field_list[1];
            this.avoid = field.double_value;
            field = this.m_field_list[2];
            this.crit = field.double_value;
            field = this.m_field_list[3];
            this.toughness = field.double_value;
            field = this.m_field_list[4];
            this.speed = field.double_value;
            field = this.m_field_list[5];
            this.blood = field.double_value;
            field = this.m_field_list[6];
            this.blood_max = field.double_value;
            field = this.m_field_list[7];
            this.magic = field.double_value;
            field = this.m_field_list[8];
            this.magic_max = field.double_value;
            field = this.m_field_list[9];
            this.attack = field.double_value;
            field = this.m_field_list[10];
            this.defence = field.double_value;
            field = this.m_field_list[11];
            this.crit_multi = field.double_value;
            field = this.m_field_list[12];
            this.damage_multi = field.double_value;
            field = this.m_field_list[13];
            this.damage = field.double_value;
            field = this.m_field_list[14];
            this.reduction_multi = field.double_value;
            field = this.m_field_list[15];
            this.reduction = field.double_value;
            field = this.m_field_list[16];
            this.force = field.double_value;
            field = this.m_field_list[17];
            this.crit_reduce_multi = field.double_value;
            field = this.m_field_list[18];
            this.exp_multi = field.double_value;
            field = this.m_field_list[19];
            this.mark_drop_multi = field.double_value;
            field = this.m_field_list[20];
            this.heart_rate = field.double_value;
            field = this.m_field_list[21];
            this.reduce_defence = field.double_value;
            field = this.m_field_list[22];
            this.felement_attack = field.double_value;
            field = this.m_field_list[23];
            this.felement_defence = field.double_value;
            // For example, the double in slot 24 becomes ignore_defence_per, which is the same
            // slot Serialize writes that field into, so the value comes back into the field it was
            // written from.
            field = this.m_field_list[24];
            this.ignore_defence_per = field.double_value;
            field = this.m_field_list[25];
            this.reduce_contiral_rate = field.double_value;
            field = this.m_field_list[26];
            this.attack_blood_per = field.double_value;
            field = this.m_field_list[27];
            this.reverse_rate = field.double_value;
            field = this.m_field_list[28];
            this.skill_hurt_val = field.double_value;
            field = this.m_field_list[29];
            this.real_hurt_val = field.double_value;
            field = this.m_field_list[30];
            this.block_hurt_rate = field.double_value;
            field = this.m_field_list[31];
            this.thump_rate = field.double_value;
            field = this.m_field_list[32];
            this.double_hit_rate = field.double_value;
            field = this.m_field_list[33];
            this.pvp_damage_per = field.double_value;
            field = this.m_field_list[34];
            this.pvp_reduce_per = field.double_value;
            field = this.m_field_list[35];
            this.beast_hurt_per = field.double_value;
            field = this.m_field_list[36];
            this.scene_boss_damage_add = field.double_value;
            field = this.m_field_list[37];
            this.real_hurt_per = field.double_value;
            field = this.m_field_list[38];
            this.real_hurt_rate = field.double_value;
            field = this.m_field_list[39];
            this.reverse_hurt_per = field.double_value;
            // Slot 40 feeds block_hurt_per, while block_hurt_rate comes from slot 30. The similar
            // names do not reflect neighbouring slots, so follow the indexes rather than the names
            // when editing.
            field = this.m_field_list[40];
            this.block_hurt_per = field.double_value;
            field = this.m_field_list[41];
            this.extra_crit_rate = field.double_value;
            field = this.m_field_list[42];
            this.attack_lower = field.double_value;
            field = this.m_field_list[43];
            this.attack_upper = field.double_value;
            field = this.m_field_list[44];
            this.defence_lower = field.double_value;
            field = this.m_field_list[45];
            this.defence_upper = field.double_value;
            field = this.m_field_list[46];
            this.equip_blood = field.double_value;
            field = this.m_field_list[47];
            this.equip_attack = field.double_value;
            field = this.m_field_list[48];
            this.equip_defence = field.double_value;
            field = this.m_field_list[49];
            this.basic_blood = field.double_value;
            field = this.m_field_list[50];
            this.basic_attack = field.double_value;
            field = this.m_field_list[51];
            this.basic_defence = field.double_value;
            field = this.m_field_list[52];
            this.basic_hit = field.double_value;
            field = this.m_field_list[53];
            this.basic_avoid = field.double_value;
            field = this.m_field_list[54];
            this.basic_crit = field.double_value;
            field = this.m_field_list[55];
            this.basic_toughness = field.double_value;
            field = this.m_field_list[56];
            this.extra_toughness_rate = field.double_value;
            field = this.m_field_list[57];
            this.awake_blood = field.double_value;
            field = this.m_field_list[58];
            this.awake_attack = field.double_value;
            field = this.m_field_list[59];
            this.awake_defence = field.double_value;
        }

        /// <summary>
        /// Copies every public field into its slot and then calls serialize_stream, so the stream
        /// sees the fields' current values. Only double_value is written here; field_type keeps the
        /// 6 that reset set, so slot tags must not be changed between reset and this call.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // The same mapping as reset and Deserialize applies: hit goes to slot 0, avoid to slot
            // 1, and so on through awake_defence in slot 59.
            this.m_field_list[0].double_value = this.hit;
            this.m_field_list[1].double_value = this.avoid;
            this.m_field_list[2].double_value = this.crit;
            this.m_field_list[3].double_value = this.toughness;
            this.m_field_list[4].double_value = this.speed;
            this.m_field_list[5].double_value = this.blood;
            this.m_field_list[6].double_value = this.blood_max;
            this.m_field_list[7].double_value = this.magic;
            this.m_field_list[8].double_value = this.magic_max;
            this.m_field_list[9].double_value = this.attack;
            this.m_field_list[10].double_value = this.defence;
            this.m_field_list[11].double_value = this.crit_multi;
            this.m_field_list[12].double_value = this.damage_multi;
            this.m_field_list[13].double_value = this.damage;
            this.m_field_list[14].double_value = this.reduction_multi;
            this.m_field_list[15].double_value = this.reduction;
            this.m_field_list[16].double_value = this.force;
            this.m_field_list[17].double_value = this.crit_reduce_multi;
            this.m_field_list[18].double_value = this.exp_multi;
            this.m_field_list[19].double_value = this.mark_drop_multi;
            this.m_field_list[20].double_value = this.heart_rate;
            this.m_field_list[21].double_value = this.reduce_defence;
            this.m_field_list[22].double_value = this.felement_attack;
            this.m_field_list[23].double_value = this.felement_defence;
            this.m_field_list[24].double_value = this.ignore_defence_per;
            this.m_field_list[25].double_value = this.reduce_contiral_rate;
            this.m_field_list[26].double_value = this.attack_blood_per;
            this.m_field_list[27].double_value = this.reverse_rate;
            this.m_field_list[28].double_value = this.skill_hurt_val;
            this.m_field_list[29].double_value = this.real_hurt_val;
            this.m_field_list[30].double_value = this.block_hurt_rate;
            this.m_field_list[31].double_value = this.thump_rate;
            this.m_field_list[32].double_value = this.double_hit_rate;
            this.m_field_list[33].double_value = this.pvp_damage_per;
            this.m_field_list[34].double_value = this.pvp_reduce_per;
            this.m_field_list[35].double_value = this.beast_hurt_per;
            this.m_field_list[36].double_value = this.scene_boss_damage_add;
            this.m_field_list[37].double_value = this.real_hurt_per;
            this.m_field_list[38].double_value = this.real_hurt_rate;
            this.m_field_list[39].double_value = this.reverse_hurt_per;
            this.m_field_list[40].double_value = this.block_hurt_per;
            this.m_field_list[41].double_value = this.extra_crit_rate;
            this.m_field_list[42].double_value = this.attack_lower;
            this.m_field_list[43].double_value = this.attack_upper;
            this.m_field_list[44].double_value = this.defence_lower;
            this.m_field_list[45].double_value = this.defence_upper;
            this.m_field_list[46].double_value = this.equip_blood;
            this.m_field_list[47].double_value = this.equip_attack;
            this.m_field_list[48].double_value = this.equip_defence;
            this.m_field_list[49].double_value = this.basic_blood;
            this.m_field_list[50].double_value = this.basic_attack;
            this.m_field_list[51].double_value = this.basic_defence;
            this.m_field_list[52].double_value = this.basic_hit;
            this.m_field_list[53].double_value = this.basic_avoid;
            this.m_field_list[54].double_value = this.basic_crit;
            this.m_field_list[55].double_value = this.basic_toughness;
            this.m_field_list[56].double_value = this.extra_toughness_rate;
            this.m_field_list[57].double_value = this.awake_blood;
            this.m_field_list[58].double_value = this.awake_attack;
            this.m_field_list[59].double_value = this.awake_defence;
            // serialize_stream comes last. Calling it before the copies would write whatever the
            // slots held from reset or from the last Deserialize instead of the current field
            // values.
            this.serialize_stream(stream);
        }
    }
}
