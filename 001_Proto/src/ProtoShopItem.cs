/*
 * Describes a record of eleven integer values and a list of ProtoPairObj messages in twelve
 * ProtoField slots, with slot 6 holding the list. Integers are copied between public fields and
 * slots around serialize_stream and unserialize_stream. The list is handed to slot 6 by reference
 * in reset and Serialize, and Deserialize moves the slot's elements into need_item and empties the
 * slot.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
public class ProtoShopItem : ProtoMessage, System.IDisposable, IObjectInPool {
    public int item_pos;
    public int item_id;
    public int item_type;
    public int bind_status;
    public int money_type;
    public int cur_money;
    /// <summary>
    /// Elements come from the pool and are disposed by reset, so they belong to this message. A
    /// caller that keeps one past reset or Deserialize holds a recycled object.
    /// </summary>
    public List<Proto.ProtoPairObj> need_item = new List<Proto.ProtoPairObj>();
    public int ai_script_score;
    public int exploit;
    public int buyed_amount;
    public int total_amount;
    public int reputation;
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1u;
        field.int32_value = 0;
        this.item_pos = 0;
        field = m_field_list[1];
        field.field_type = 1u;
        field.int32_value = 0;
        this.item_id = 0;
        field = m_field_list[2];
        field.field_type = 1u;
        field.int32_value = 0;
        this.item_type = 0;
        field = m_field_list[3];
        field.field_type = 1u;
        field.int32_value = 0;
        this.bind_status = 0;
        field = m_field_list[4];
        field.field_type = 1u;
        field.int32_value = 0;
        this.money_type = 0;
        field = m_field_list[5];
        field.field_type = 1u;
        field.int32_value = 0;
        this.cur_money = 0;
        field = m_field_list[6];
        field.field_type = 108u;
        field.field_type_name = "ProtoPairObj";
        // Each old element is disposed before Clear, because clearing alone would drop them
        // without returning them to ProtoFactory.
        if (need_item != null && need_item.Count > 0) {
            for (int i = 0; i < need_item.Count; i++) {
                need_item[i].Dispose();
            }
            need_item.Clear();
        }
        // The first reset makes slot 6 share need_item. If the slot already holds a list, that
        // list is cleared but not disposed item by item, and it stays in the slot.
        if (field.object_value == null) {
            field.object_value = need_item;
        } 
        else {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[7];
        field.field_type = 1u;
        field.int32_value = 0;
        this.ai_script_score = 0;
        field = m_field_list[8];
        field.field_type = 1u;
        field.int32_value = 0;
        this.exploit = 0;
        field = m_field_list[9];
        field.field_type = 1u;
        field.int32_value = 0;
        this.buyed_amount = 0;
        field = m_field_list[10];
        field.field_type = 1u;
        field.int32_value = 0;
        this.total_amount = 0;
        field = m_field_list[11];
        field.field_type = 1u;
        field.int32_value = 0;
        this.reputation = 0;
    }
    /// <summary>
    /// Twelve slots cover indices 0 to 11. init_fields runs after m_field_size is set and before
    /// reset, which indexes every slot.
    /// </summary>
    public ProtoShopItem() {
        m_field_size = 12;
        init_fields();
        reset();
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<ProtoShopItem>("ProtoShopItem", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.item_pos;
        m_field_list[1].int32_value = this.item_id;
        m_field_list[2].int32_value = this.item_type;
        m_field_list[3].int32_value = this.bind_status;
        m_field_list[4].int32_value = this.money_type;
        m_field_list[5].int32_value = this.cur_money;
        // Needed on every call because Deserialize sets slot 6 to null. The slot then refers to
        // need_item itself, so serialize_stream sees its current items.
        m_field_list[6].object_value = this.need_item;
        m_field_list[7].int32_value = this.ai_script_score;
        m_field_list[8].int32_value = this.exploit;
        m_field_list[9].int32_value = this.buyed_amount;
        m_field_list[10].int32_value = this.total_amount;
        m_field_list[11].int32_value = this.reputation;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        System.Collections.IList list = null;
        field = m_field_list[0];
        this.item_pos = field.int32_value;
        field = m_field_list[1];
        this.item_id = field.int32_value;
        field = m_field_list[2];
        this.item_type = field.int32_value;
        field = m_field_list[3];
        this.bind_status = field.int32_value;
        field = m_field_list[4];
        this.money_type = field.int32_value;
        field = m_field_list[5];
        this.cur_money = field.int32_value;
        field = m_field_list[6];
        // The slot's list is detached first and each element is appended to need_item, cast with
        // as so that a non-ProtoPairObj entry is added as null. The detached list is then cleared.
        list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (list != null) {
            for (int i = 0; i < list.Count; i++) {
                this.need_item.Add(list[i] as Proto.ProtoPairObj);
            }
            list.Clear();
        }
        field = m_field_list[7];
        this.ai_script_score = field.int32_value;
        field = m_field_list[8];
        this.exploit = field.int32_value;
        field = m_field_list[9];
        this.buyed_amount = field.int32_value;
        field = m_field_list[10];
        this.total_amount = field.int32_value;
        field = m_field_list[11];
        this.reputation = field.int32_value;
    }
}
}
