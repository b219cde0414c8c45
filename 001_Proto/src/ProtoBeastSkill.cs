/*
 * Describes one record of nine integer values, each kept both as a public field and in a
 * ProtoField slot of the ProtoMessage base. The constructor sizes the slot list to 9, has
 * init_fields build it and has reset zero it. Serialize copies the fields into slots 0 to 8 before
 * serialize_stream. Deserialize resets, lets unserialize_stream fill the slots and copies them
 * back in the same order.
 */
using System;
namespace Proto
{
public class ProtoBeastSkill : ProtoMessage, System.IDisposable, IObjectInPool {
    public int skill_id;
    public int skill_level;
    public int cur_exp;
    public int cool_time;
    public int skill_index;
    public int lock_state;
    public int quality;
    public int transform;
    public int type;
    /// <summary>
    /// All nine slots get type code 1 and int32_value 0, matching the int fields. Adding a field
    /// means adding a slot here, raising m_field_size and extending both Serialize and Deserialize
    /// at the same index.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1u;
        field.int32_value = 0;
        this.skill_id = 0;
        field = m_field_list[1];
        field.field_type = 1u;
        field.int32_value = 0;
        this.skill_level = 0;
        field = m_field_list[2];
        field.field_type = 1u;
        field.int32_value = 0;
        this.cur_exp = 0;
        field = m_field_list[3];
        field.field_type = 1u;
        field.int32_value = 0;
        this.cool_time = 0;
        field = m_field_list[4];
        field.field_type = 1u;
        field.int32_value = 0;
        this.skill_index = 0;
        field = m_field_list[5];
        field.field_type = 1u;
        field.int32_value = 0;
        this.lock_state = 0;
        field = m_field_list[6];
        field.field_type = 1u;
        field.int32_value = 0;
        this.quality = 0;
        field = m_field_list[7];
        field.field_type = 1u;
        field.int32_value = 0;
        this.transform = 0;
        field = m_field_list[8];
        field.field_type = 1u;
        field.int32_value = 0;
        this.type = 0;
    }
    public ProtoBeastSkill() {
        m_field_size = 9;
        init_fields();
        reset();
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<ProtoBeastSkill>("ProtoBeastSkill", this);
    }
    /// <summary>
    /// The public fields are the live values, and the slots only take a copy at this moment. A
    /// field changed after this call does not reach the write already made.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.skill_id;
        m_field_list[1].int32_value = this.skill_level;
        m_field_list[2].int32_value = this.cur_exp;
        m_field_list[3].int32_value = this.cool_time;
        m_field_list[4].int32_value = this.skill_index;
        m_field_list[5].int32_value = this.lock_state;
        m_field_list[6].int32_value = this.quality;
        m_field_list[7].int32_value = this.transform;
        m_field_list[8].int32_value = this.type;
        serialize_stream(stream);
    }
    /// <summary>
    /// For example, if unserialize_stream writes only slot 1 with 5, then skill_level becomes 5 and
    /// the other eight fields read 0, left that way by reset.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        this.skill_id = field.int32_value;
        field = m_field_list[1];
        this.skill_level = field.int32_value;
        field = m_field_list[2];
        this.cur_exp = field.int32_value;
        field = m_field_list[3];
        this.cool_time = field.int32_value;
        field = m_field_list[4];
        this.skill_index = field.int32_value;
        field = m_field_list[5];
        this.lock_state = field.int32_value;
        field = m_field_list[6];
        this.quality = field.int32_value;
        field = m_field_list[7];
        this.transform = field.int32_value;
        field = m_field_list[8];
        this.type = field.int32_value;
    }
}
}
