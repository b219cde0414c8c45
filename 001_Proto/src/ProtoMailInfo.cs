/*
 * Holds a mail record in twenty-one ProtoField slots: longs, ints, strings, a double, a list of
 * ProtoItem messages and one nested ProtoMoney message. Slot order does not follow field
 * declaration order (mail_type sits in slot 1 and role_name in slot 4), so every method must use
 * the index that reset gives each field. Scalars are copied between fields and slots. The
 * ProtoItem list and the ProtoMoney object are passed by reference, and Deserialize takes them
 * from the slots and then clears those slots.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
public class ProtoMailInfo : ProtoMessage, System.IDisposable, IObjectInPool {
    public long mail_id;
    public string role_name = "";
    public string mail_title = "";
    public int mail_type;
    public long mail_time;
    public int has_read;
    public int has_attach;
    public int left_minute;
    public long mail_read_tick;
    public long sender_id;
    public string sender_name = "";
    public long receiver_id;
    public string receiver_name = "";
    public string mail_content = "";
    /// <summary>
    /// Its elements are pooled ProtoItem objects that reset disposes, so callers should not hold
    /// them past reset or Deserialize.
    /// </summary>
    public List<Proto.ProtoItem> attach_list = new List<Proto.ProtoItem>();
    public int label;
    public int exploit;
    public int format;
    public int sender_vip;
    public double exp;
    /// <summary>
    /// Created from ProtoFactory by the field initializer, which runs before the constructor body
    /// calls init_fields and reset. reset then resets this same object instead of making another.
    /// </summary>
    public ProtoMoney attach_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.mail_id = 0L;
        field = m_field_list[1];
        field.field_type = 1u;
        field.int32_value = 0;
        this.mail_type = 0;
        field = m_field_list[2];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.mail_time = 0L;
        field = m_field_list[3];
        field.field_type = 1u;
        field.int32_value = 0;
        this.has_read = 0;
        field = m_field_list[4];
        field.field_type = 7u;
        field.string_value = "";
        this.role_name = "";
        field = m_field_list[5];
        field.field_type = 7u;
        field.string_value = "";
        this.mail_title = "";
        field = m_field_list[6];
        field.field_type = 1u;
        field.int32_value = 0;
        this.has_attach = 0;
        field = m_field_list[7];
        field.field_type = 1u;
        field.int32_value = 0;
        this.left_minute = 0;
        field = m_field_list[8];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.mail_read_tick = 0L;
        field = m_field_list[9];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.sender_id = 0L;
        field = m_field_list[10];
        field.field_type = 7u;
        field.string_value = "";
        this.sender_name = "";
        field = m_field_list[11];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.receiver_id = 0L;
        field = m_field_list[12];
        field.field_type = 7u;
        field.string_value = "";
        this.receiver_name = "";
        field = m_field_list[13];
        field.field_type = 7u;
        field.string_value = "";
        this.mail_content = "";
        field = m_field_list[14];
        field.field_type = 108u;
        field.field_type_name = "ProtoItem";
        // Old attachments are disposed back to the pool and the list is emptied. If the slot still
        // holds some other list, that list is only cleared and is kept in the slot.
        if (attach_list != null && attach_list.Count > 0) {
            for (int i = 0; i < attach_list.Count; i++) {
                attach_list[i].Dispose();
            }
            attach_list.Clear();
        }
        if (field.object_value == null) {
            field.object_value = attach_list;
        } 
        else {
            (field.object_value as System.Collections.IList).Clear();
        }
        // Slot 15 is skipped here and handled last, after slots 16 to 20. This order changes only
        // when slot 15 is reset, not which value it holds.
        field = m_field_list[16];
        field.field_type = 1u;
        field.int32_value = 0;
        this.label = 0;
        field = m_field_list[17];
        field.field_type = 1u;
        field.int32_value = 0;
        this.exploit = 0;
        field = m_field_list[18];
        field.field_type = 1u;
        field.int32_value = 0;
        this.format = 0;
        field = m_field_list[19];
        field.field_type = 1u;
        field.int32_value = 0;
        this.sender_vip = 0;
        field = m_field_list[20];
        // Slot 20 is the only double in this message, using code 6 with double_value.
        field.field_type = 6u;
        field.double_value = 0;
        this.exp = 0;
        field = m_field_list[15];
        field.field_type = 8u;
        field.field_type_name = "ProtoMoney";
        // A null attach_money, which Deserialize leaves when slot 15 holds no ProtoMoney, is
        // replaced by a new factory instance. Otherwise the existing object is reset in place and
        // placed in slot 15.
        if (attach_money != null) {
            attach_money.reset();
        } else {
            this.attach_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        }
        field.object_value = attach_money;
    }
    public ProtoMailInfo() {
        m_field_size = 21;
        init_fields();
        reset();
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<ProtoMailInfo>("ProtoMailInfo", this);
    }
    /// <summary>
    /// Slots 14 and 15 are reassigned because Deserialize leaves them null. attach_list and
    /// attach_money themselves go to serialize_stream, not copies of them.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int64_value = this.mail_id;
        m_field_list[4].string_value = this.role_name;
        m_field_list[5].string_value = this.mail_title;
        m_field_list[1].int32_value = this.mail_type;
        m_field_list[2].int64_value = this.mail_time;
        m_field_list[3].int32_value = this.has_read;
        m_field_list[6].int32_value = this.has_attach;
        m_field_list[7].int32_value = this.left_minute;
        m_field_list[8].int64_value = this.mail_read_tick;
        m_field_list[9].int64_value = this.sender_id;
        m_field_list[10].string_value = this.sender_name;
        m_field_list[11].int64_value = this.receiver_id;
        m_field_list[12].string_value = this.receiver_name;
        m_field_list[13].string_value = this.mail_content;
        m_field_list[14].object_value = this.attach_list;
        m_field_list[16].int32_value = this.label;
        m_field_list[17].int32_value = this.exploit;
        m_field_list[18].int32_value = this.format;
        m_field_list[19].int32_value = this.sender_vip;
        m_field_list[20].double_value = this.exp;
        m_field_list[15].object_value = this.attach_money;
        serialize_stream(stream);
    }
    /// <summary>
    /// Slots are read with the same indices that reset and Serialize use, so exp comes from slot 20
    /// and sender_vip from slot 19.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        System.Collections.IList list = null;
        field = m_field_list[0];
        this.mail_id = field.int64_value;
        field = m_field_list[4];
        this.role_name = field.string_value;
        field = m_field_list[5];
        this.mail_title = field.string_value;
        field = m_field_list[1];
        this.mail_type = field.int32_value;
        field = m_field_list[2];
        this.mail_time = field.int64_value;
        field = m_field_list[3];
        this.has_read = field.int32_value;
        field = m_field_list[6];
        this.has_attach = field.int32_value;
        field = m_field_list[7];
        this.left_minute = field.int32_value;
        field = m_field_list[8];
        this.mail_read_tick = field.int64_value;
        field = m_field_list[9];
        this.sender_id = field.int64_value;
        field = m_field_list[10];
        this.sender_name = field.string_value;
        field = m_field_list[11];
        this.receiver_id = field.int64_value;
        field = m_field_list[12];
        this.receiver_name = field.string_value;
        field = m_field_list[13];
        this.mail_content = field.string_value;
        field = m_field_list[14];
        // The slot's list is detached, its items are appended to attach_list (cast with as), and
        // then it is cleared.
        list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (list != null) {
            for (int i = 0; i < list.Count; i++) {
                this.attach_list.Add(list[i] as Proto.ProtoItem);
            }
            list.Clear();
        }
        field = m_field_list[16];
        this.label = field.int32_value;
        field = m_field_list[17];
        this.exploit = field.int32_value;
        field = m_field_list[18];
        this.format = field.int32_value;
        field = m_field_list[19];
        this.sender_vip = field.int32_value;
        field = m_field_list[20];
        this.exp = field.double_value;
        // The current attach_money goes back to the pool. attach_money is then set to the slot's
        // object cast to ProtoMoney, which is null if the slot holds none, and the slot is
        // emptied.
        field = m_field_list[15];
        if (attach_money != null) {
            attach_money.Dispose();
        }
        this.attach_money = field.object_value as ProtoMoney;
        field.object_value = null;
    }
}
}
