/*
 * Holds three integer values both as public fields and as numbered ProtoField slots of the
 * ProtoMessage base. Serialize copies the fields into slots 0 to 2, and serialize_stream writes
 * them. Deserialize clears everything, lets unserialize_stream fill the slots and copies them
 * back. Dispose returns the object to ProtoFactory's pool under its class name.
 */
using System;
namespace Proto
{
public class MailAttach : ProtoMessage, System.IDisposable, IObjectInPool {
    public int mail_index;
    public int pack_index;
    public int pack_amount;
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1u;
        field.int32_value = 0;
        this.mail_index = 0;
        field = m_field_list[1];
        field.field_type = 1u;
        field.int32_value = 0;
        this.pack_index = 0;
        field = m_field_list[2];
        field.field_type = 1u;
        field.int32_value = 0;
        this.pack_amount = 0;
    }
    /// <summary>
    /// m_field_size must be set before init_fields runs, and reset must come after both, because
    /// reset indexes m_field_list[0] to m_field_list[2].
    /// </summary>
    public MailAttach() {
        m_field_size = 3;
        init_fields();
        reset();
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<MailAttach>("MailAttach", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.mail_index;
        m_field_list[1].int32_value = this.pack_index;
        m_field_list[2].int32_value = this.pack_amount;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        this.mail_index = field.int32_value;
        field = m_field_list[1];
        this.pack_index = field.int32_value;
        field = m_field_list[2];
        this.pack_amount = field.int32_value;
    }
}
}
