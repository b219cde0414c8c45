/*
 * Carries a record of one long id, one string and six integers, mirrored between public fields and
 * eight ProtoField slots. reset fixes the slot index of each value, and Serialize and Deserialize
 * must use the same indices. Serialize pushes the fields into the slots and calls
 * serialize_stream. Deserialize resets, reads the stream into the slots and pulls the values back
 * out.
 */
using System;
namespace Proto
{
public class ProtoBaseBeastInfo : ProtoMessage, System.IDisposable, IObjectInPool {
    public long beast_id;
    public int beast_sort;
    public int beast_growth;
    public string beast_name = "";
    public int action_state;
    public int beast_force;
    public int ability;
    public int guard;
    /// <summary>
    /// Gives every slot its type code along with a zero or empty value, so a slot that stays unset
    /// still yields 0 or an empty name. In this file code 2 goes with int64_value, 7 with
    /// string_value and 1 with int32_value.
    /// </summary>
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.beast_id = 0L;
        field = m_field_list[1];
        field.field_type = 1u;
        field.int32_value = 0;
        this.beast_sort = 0;
        field = m_field_list[2];
        field.field_type = 1u;
        field.int32_value = 0;
        this.beast_growth = 0;
        field = m_field_list[3];
        field.field_type = 7u;
        field.string_value = "";
        this.beast_name = "";
        field = m_field_list[4];
        field.field_type = 1u;
        field.int32_value = 0;
        this.action_state = 0;
        field = m_field_list[5];
        field.field_type = 1u;
        field.int32_value = 0;
        this.beast_force = 0;
        field = m_field_list[6];
        field.field_type = 1u;
        field.int32_value = 0;
        this.ability = 0;
        field = m_field_list[7];
        field.field_type = 1u;
        field.int32_value = 0;
        this.guard = 0;
    }
    public ProtoBaseBeastInfo() {
        m_field_size = 8;
        init_fields();
        reset();
    }
    /// <summary>
    /// The instance is recycled rather than freed: it goes to ProtoFactory under the name
    /// "ProtoBaseBeastInfo", and nothing here clears its fields first.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<ProtoBaseBeastInfo>("ProtoBaseBeastInfo", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int64_value = this.beast_id;
        m_field_list[1].int32_value = this.beast_sort;
        m_field_list[2].int32_value = this.beast_growth;
        m_field_list[3].string_value = this.beast_name;
        m_field_list[4].int32_value = this.action_state;
        m_field_list[5].int32_value = this.beast_force;
        m_field_list[6].int32_value = this.ability;
        m_field_list[7].int32_value = this.guard;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Reset first, so any slot that unserialize_stream does not write reads back as zero or
        // empty instead of keeping the previous message's value.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        this.beast_id = field.int64_value;
        field = m_field_list[1];
        this.beast_sort = field.int32_value;
        field = m_field_list[2];
        this.beast_growth = field.int32_value;
        field = m_field_list[3];
        this.beast_name = field.string_value;
        field = m_field_list[4];
        this.action_state = field.int32_value;
        field = m_field_list[5];
        this.beast_force = field.int32_value;
        field = m_field_list[6];
        this.ability = field.int32_value;
        field = m_field_list[7];
        this.guard = field.int32_value;
    }
}
}
