/*
 * Holds integer values, four long tick values, a list of ProtoPairObj messages and a list of ints,
 * spread over fourteen ProtoField slots. Scalars are copied between fields and slots as in the
 * simpler messages. The two lists, however, are passed by reference: reset points slots 4 and 13
 * at notify_map and color_set_, and Serialize hands them over again. Deserialize takes what the
 * slots hold and then empties those slots.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
public class ProtoFashionInfo : ProtoMessage, System.IDisposable, IObjectInPool {
    public int use_type;
    public int left_sec;
    public long use_tick;
    public long expire_tick;
    /// <summary>
    /// Its elements are pooled ProtoPairObj objects that reset disposes, so a caller should not
    /// keep references to them across reset or Deserialize.
    /// </summary>
    public List<Proto.ProtoPairObj> notify_map = new List<Proto.ProtoPairObj>();
    public int is_in_use;
    public int vip_type;
    public int fashion_id;
    public int color_id;
    public int active_type;
    public int is_permanent;
    public long active_tick;
    public long end_tick;
    public List<int> color_set_ = new List<int>();
    public void reset() {
        ProtoField field = null;
        field = m_field_list[0];
        field.field_type = 1u;
        field.int32_value = 0;
        this.use_type = 0;
        field = m_field_list[1];
        field.field_type = 1u;
        field.int32_value = 0;
        this.left_sec = 0;
        field = m_field_list[2];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.use_tick = 0L;
        field = m_field_list[3];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.expire_tick = 0L;
        field = m_field_list[4];
        // Slot 4 pairs code 108 with the element type name "ProtoPairObj". The int list in slot 13
        // instead uses code 101 and sets no field_type_name.
        field.field_type = 108u;
        field.field_type_name = "ProtoPairObj";
        // Each element goes back to the pool through Dispose before the list is emptied, so
        // reusing this message does not carry old pair objects into the next one.
        if (notify_map != null && notify_map.Count > 0) {
            for (int i = 0; i < notify_map.Count; i++) {
                notify_map[i].Dispose();
            }
            notify_map.Clear();
        }
        // If the slot already holds a list, that list is only cleared, not disposed element by
        // element. The slot then keeps pointing at it rather than at notify_map.
        if (field.object_value == null) {
            field.object_value = notify_map;
        } 
        else {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[5];
        field.field_type = 1u;
        field.int32_value = 0;
        this.is_in_use = 0;
        field = m_field_list[6];
        field.field_type = 1u;
        field.int32_value = 0;
        this.vip_type = 0;
        field = m_field_list[7];
        field.field_type = 1u;
        field.int32_value = 0;
        this.fashion_id = 0;
        field = m_field_list[8];
        field.field_type = 1u;
        field.int32_value = 0;
        this.color_id = 0;
        field = m_field_list[9];
        field.field_type = 1u;
        field.int32_value = 0;
        this.active_type = 0;
        field = m_field_list[10];
        field.field_type = 1u;
        field.int32_value = 0;
        this.is_permanent = 0;
        field = m_field_list[11];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.active_tick = 0L;
        field = m_field_list[12];
        field.field_type = 2u;
        field.int64_value = 0L;
        this.end_tick = 0L;
        field = m_field_list[13];
        field.field_type = 101u;
        color_set_.Clear();
        if (field.object_value == null) {
            field.object_value = color_set_;
        } 
        else {
            (field.object_value as System.Collections.IList).Clear();
        }
    }
    public ProtoFashionInfo() {
        m_field_size = 14;
        init_fields();
        reset();
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<ProtoFashionInfo>("ProtoFashionInfo", this);
    }
    /// <summary>
    /// Slots 4 and 13 are reassigned on every call because Deserialize sets them to null. Without
    /// this, the two lists would not reach serialize_stream.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = this.use_type;
        m_field_list[1].int32_value = this.left_sec;
        m_field_list[2].int64_value = this.use_tick;
        m_field_list[3].int64_value = this.expire_tick;
        m_field_list[4].object_value = this.notify_map;
        m_field_list[5].int32_value = this.is_in_use;
        m_field_list[6].int32_value = this.vip_type;
        m_field_list[7].int32_value = this.fashion_id;
        m_field_list[8].int32_value = this.color_id;
        m_field_list[9].int32_value = this.active_type;
        m_field_list[10].int32_value = this.is_permanent;
        m_field_list[11].int64_value = this.active_tick;
        m_field_list[12].int64_value = this.end_tick;
        m_field_list[13].object_value = this.color_set_;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        System.Collections.IList list = null;
        field = m_field_list[0];
        this.use_type = field.int32_value;
        field = m_field_list[1];
        this.left_sec = field.int32_value;
        field = m_field_list[2];
        this.use_tick = field.int64_value;
        field = m_field_list[3];
        this.expire_tick = field.int64_value;
        field = m_field_list[4];
        // The slot's list is detached by setting object_value to null. Its elements are then
        // appended to notify_map, cast with as, and finally the detached list is cleared.
        list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (list != null) {
            for (int i = 0; i < list.Count; i++) {
                this.notify_map.Add(list[i] as Proto.ProtoPairObj);
            }
            list.Clear();
        }
        field = m_field_list[5];
        this.is_in_use = field.int32_value;
        field = m_field_list[6];
        this.vip_type = field.int32_value;
        field = m_field_list[7];
        this.fashion_id = field.int32_value;
        field = m_field_list[8];
        this.color_id = field.int32_value;
        field = m_field_list[9];
        this.active_type = field.int32_value;
        field = m_field_list[10];
        this.is_permanent = field.int32_value;
        field = m_field_list[11];
        this.active_tick = field.int64_value;
        field = m_field_list[12];
        this.end_tick = field.int64_value;
        field = m_field_list[13];
        // color_set_ takes the slot's list object itself rather than a copy. A null slot, or one
        // holding another type, leaves color_set_ null because of the as cast.
        this.color_set_ = field.object_value as List<System.Int32>;
        field.object_value = null;
    }
}
}
