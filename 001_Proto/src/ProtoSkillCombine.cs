/*
 * Carries six integer values in six ProtoField slots, each field at the slot of the same position.
 * The constructor sizes and resets the slots. Serialize copies the fields into slots 0 to 5 before
 * serialize_stream writes them, and Deserialize clears, lets unserialize_stream fill the slots,
 * then copies the slots back to the fields. Dispose returns the object to ProtoFactory's pool.
 */
using System;
namespace Proto
{
public class ProtoSkillCombine : ProtoMessage, System.IDisposable, IObjectInPool {
    public int combine_flag;
    public int from_index;
    public int to_index;
    public int combine_skill;
    public int combined_skill;
    public int combined_exp;
    /// <summary>
    /// Each slot gets type code 1 with int32_value 0, and its matching field is set to 0, so a
    /// fresh or reused instance starts from all zeros.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1u;
        field.int32_value = 0;
        this.combine_flag = 0;
        field = m_field_list[1];
        field.field_type = 1u;
        field.int32_value = 0;
        this.from_index = 0;
        field = m_field_list[2];
        field.field_type = 1u;
        field.int32_value = 0;
        this.to_index = 0;
        field = m_field_list[3];
        field.field_type = 1u;
        field.int32_value = 0;
        this.combine_skill = 0;
        field = m_field_list[4];
        field.field_type = 1u;
        field.int32_value = 0;
        this.combined_skill = 0;
        field = m_field_list[5];
        field.field_type = 1u;
        field.int32_value = 0;
        this.combined_exp = 0;
    }
    public ProtoSkillCombine() {
        m_field_size = 6;
        init_fields();
        reset();
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<ProtoSkillCombine>("ProtoSkillCombine", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.combine_flag;
        m_field_list[1].int32_value = this.from_index;
        m_field_list[2].int32_value = this.to_index;
        m_field_list[3].int32_value = this.combine_skill;
        m_field_list[4].int32_value = this.combined_skill;
        m_field_list[5].int32_value = this.combined_exp;
        serialize_stream(stream);
    }
    /// <summary>
    /// For example, if unserialize_stream sets slot 2 to 7 and slot 5 to 40, then to_index becomes
    /// 7 and combined_exp 40, while the other four fields stay 0 from reset.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        this.combine_flag = field.int32_value;
        field = m_field_list[1];
        this.from_index = field.int32_value;
        field = m_field_list[2];
        this.to_index = field.int32_value;
        field = m_field_list[3];
        this.combine_skill = field.int32_value;
        field = m_field_list[4];
        this.combined_skill = field.int32_value;
        field = m_field_list[5];
        this.combined_exp = field.int32_value;
    }
}
}
