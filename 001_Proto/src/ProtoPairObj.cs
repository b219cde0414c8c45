/*
 * Holds an id, an integer value and a name in three ProtoField slots, and serves as the list
 * element type of ProtoFashionInfo and ProtoShopItem. Serialize copies the fields to slots 0 to 2
 * before serialize_stream. Deserialize resets, reads and copies them back, and Dispose returns the
 * instance to ProtoFactory.
 */
using System;
namespace Proto
{
public class ProtoPairObj : ProtoMessage, System.IDisposable, IObjectInPool {
    public int obj_id;
    public int obj_value;
    public string name = "";
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1u;
        field.int32_value = 0;
        this.obj_id = 0;
        field = m_field_list[1];
        field.field_type = 1u;
        field.int32_value = 0;
        this.obj_value = 0;
        field = m_field_list[2];
        field.field_type = 7u;
        field.string_value = "";
        this.name = "";
    }
    public ProtoPairObj() {
        m_field_size = 3;
        init_fields();
        reset();
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<ProtoPairObj>("ProtoPairObj", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.obj_id;
        m_field_list[1].int32_value = this.obj_value;
        m_field_list[2].string_value = this.name;
        serialize_stream(stream);
    }
    /// <summary>
    /// Reset first, so a slot the stream does not write comes back as 0 or as an empty name.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        this.obj_id = field.int32_value;
        field = m_field_list[1];
        this.obj_value = field.int32_value;
        field = m_field_list[2];
        this.name = field.string_value;
    }
}
}
