/*
 * Carries a record of thirteen values (seven ints, three longs and three strings) held in matching
 * ProtoField slots. The constructor sizes the slot list to 13 and resets it. Serialize copies each
 * field into its slot and calls serialize_stream. Deserialize resets, lets unserialize_stream fill
 * the slots and copies each one back.
 */
using System;
namespace Proto
{
public class ProtoLeagueItem : ProtoMessage, System.IDisposable, IObjectInPool {
    public int rank_index;
    public long league_index;
    public string league_name = "";
    public int league_lvl;
    public int current_count;
    public long league_force;
    public string league_leader = "";
    public int apply_flag;
    public long leader_id;
    public int max_role;
    public int server_flag;
    public string content = "";
    public int battle_lvl;
    /// <summary>
    /// String slots and fields start as "" rather than null, so league_name, league_leader and
    /// content are non-null after reset. Only a read that writes null into those slots changes
    /// that.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1u;
        field.int32_value = 0;
        this.rank_index = 0;
        field = m_field_list[1];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.league_index = 0L;
        field = m_field_list[2];
        field.field_type = 7u;
        field.string_value = "";
        this.league_name = "";
        field = m_field_list[3];
        field.field_type = 1u;
        field.int32_value = 0;
        this.league_lvl = 0;
        field = m_field_list[4];
        field.field_type = 1u;
        field.int32_value = 0;
        this.current_count = 0;
        field = m_field_list[5];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.league_force = 0L;
        field = m_field_list[6];
        field.field_type = 7u;
        field.string_value = "";
        this.league_leader = "";
        field = m_field_list[7];
        field.field_type = 1u;
        field.int32_value = 0;
        this.apply_flag = 0;
        field = m_field_list[8];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.leader_id = 0L;
        field = m_field_list[9];
        field.field_type = 1u;
        field.int32_value = 0;
        this.max_role = 0;
        field = m_field_list[10];
        field.field_type = 1u;
        field.int32_value = 0;
        this.server_flag = 0;
        field = m_field_list[11];
        field.field_type = 7u;
        field.string_value = "";
        this.content = "";
        field = m_field_list[12];
        field.field_type = 1u;
        field.int32_value = 0;
        this.battle_lvl = 0;
    }
    /// <summary>
    /// An m_field_size of 13 covers slot indices 0 to 12, which reset and both serializers use.
    /// Adding a field means raising this count as well.
    /// </summary>
    public ProtoLeagueItem() {
        m_field_size = 13;
        init_fields();
        reset();
    }
    /// <summary>
    /// Returns the object to ProtoFactory under the name "ProtoLeagueItem". The strings and numbers
    /// are not cleared here, so the next user of the object relies on reset or Deserialize to clear
    /// them.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<ProtoLeagueItem>("ProtoLeagueItem", this);
    }
    /// <summary>
    /// Slot kinds must stay as reset set them. Long fields go to int64_value (slots 1, 5 and 8),
    /// strings to string_value (slots 2, 6 and 11), and every other field to int32_value.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.rank_index;
        m_field_list[1].int64_value = this.league_index;
        m_field_list[2].string_value = this.league_name;
        m_field_list[3].int32_value = this.league_lvl;
        m_field_list[4].int32_value = this.current_count;
        m_field_list[5].int64_value = this.league_force;
        m_field_list[6].string_value = this.league_leader;
        m_field_list[7].int32_value = this.apply_flag;
        m_field_list[8].int64_value = this.leader_id;
        m_field_list[9].int32_value = this.max_role;
        m_field_list[10].int32_value = this.server_flag;
        m_field_list[11].string_value = this.content;
        m_field_list[12].int32_value = this.battle_lvl;
        serialize_stream(stream);
    }
    /// <summary>
    /// Reading back uses the same index for each field as Serialize; for example, league_leader
    /// comes from slot 6 and leader_id from slot 8.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        this.rank_index = field.int32_value;
        field = m_field_list[1];
        this.league_index = field.int64_value;
        field = m_field_list[2];
        this.league_name = field.string_value;
        field = m_field_list[3];
        this.league_lvl = field.int32_value;
        field = m_field_list[4];
        this.current_count = field.int32_value;
        field = m_field_list[5];
        this.league_force = field.int64_value;
        field = m_field_list[6];
        this.league_leader = field.string_value;
        field = m_field_list[7];
        this.apply_flag = field.int32_value;
        field = m_field_list[8];
        this.leader_id = field.int64_value;
        field = m_field_list[9];
        this.max_role = field.int32_value;
        field = m_field_list[10];
        this.server_flag = field.int32_value;
        field = m_field_list[11];
        this.content = field.string_value;
        field = m_field_list[12];
        this.battle_lvl = field.int32_value;
    }
}
}
