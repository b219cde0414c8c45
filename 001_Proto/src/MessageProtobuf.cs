/*
 * Defines pooled network messages, each keeping its public fields in step with an indexed list of
 * ProtoField slots inherited from ProtoMessage. A constructor sets the slot count, calls
 * init_fields and then reset, which stamps every slot with a type code and zeroes both slot and
 * public field. In the code the codes pair as 1 with int32_value, 2 with int64_value, 6 with
 * double_value, 8 with one object, 101 with a List<int> and 108 with a typed object list.
 * Serialize copies public fields into slots before serialize_stream; Deserialize runs reset,
 * unserialize_stream, then copies slots back. Dispose hands the instance to
 * ProtoFactory.recycle_instance keyed by its class name.
 */
#pragma warning disable 1591, 0612, 3021
using scg = global::System.Collections.Generic;
namespace Proto {

  #region Messages
  /// <summary>
  /// 读书时间
  /// </summary>
  public class Proto80400339 : ProtoMessage, System.IDisposable, IObjectInPool {//80400339  GS->C 推送消耗读书时间
    /// <summary>
    /// 剩余时间
    /// </summary>
    public int left_time;

    /// <summary>
    /// The order matters: m_field_size is set to 1 before init_fields runs, and reset runs last
    /// because it reads m_field_list[0], so that slot must already exist when reset is called.
    /// </summary>
    public Proto80400339() {
      m_field_size = 1ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Slot 0 is marked as a 32-bit int (type 1), and both the slot value and its public mirror are
    /// zeroed. A pooled instance therefore starts each use at 0 instead of keeping the last value
    /// it carried.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      left_time = 0;
    }

    /// <summary>
    /// Does not call reset. The instance is passed to the factory with its class name as the key,
    /// and left_time keeps its value until reset or Deserialize runs on it again.
    /// </summary>
    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto80400339>("Proto80400339", this);
    }

    /// <summary>
    /// The public field is the source of truth. It is copied into the slot just before
    /// serialize_stream, so any value written straight into the slot beforehand is overwritten. For
    /// example, left_time = 30 is what gets written.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = left_time;
      serialize_stream(stream);
    }

    /// <summary>
    /// reset runs first so that any slot unserialize_stream leaves untouched keeps the zero it was
    /// given; left_time then reads whatever the slot holds afterwards.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      left_time = m_field_list[0].int32_value;
    }
  }

  /// <summary>
  /// 仙女包裹
  /// </summary>
  public class Proto11409002 : ProtoMessage, System.IDisposable, IObjectInPool {//11409002  C->GS 使用包裹兑换仙女
    /// <summary>
    /// 包裹索引
    /// </summary>
    public int pack_index;
    /// <summary>
    /// id
    /// </summary>
    public int fairy_item;
    /// <summary>
    /// 1 兑换 2 设置出战值
    /// </summary>
    public int active_type;
    /// <summary>
    /// 是否佩戴
    /// </summary>
    public int put_on; //0 没有佩戴 1 佩戴中

    /// <summary>
    /// Four int slots, indexed in declaration order: pack_index 0, fairy_item 1, active_type 2,
    /// put_on 3. These indices tie reset, Serialize and Deserialize together.
    /// </summary>
    public Proto11409002() {
      m_field_size = 4ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Each block pairs one slot index with one public field. Adding a field means raising
    /// m_field_size in the constructor and using the same new index in reset, Serialize and
    /// Deserialize.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      pack_index = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      fairy_item = 0;
      field = m_field_list[2];
      field.field_type = 1ul;
      field.int32_value = 0;
      active_type = 0;
      field = m_field_list[3];
      field.field_type = 1ul;
      field.int32_value = 0;
      put_on = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto11409002>("Proto11409002", this);
    }

    /// <summary>
    /// All four values are copied before serialize_stream is called, so the stream sees one
    /// consistent snapshot of the public fields.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = pack_index;
      m_field_list[1].int32_value = fairy_item;
      m_field_list[2].int32_value = active_type;
      m_field_list[3].int32_value = put_on;
      serialize_stream(stream);
    }

    /// <summary>
    /// After reset and unserialize_stream, each public field is read back from the slot at the same
    /// index it was written from in Serialize.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      pack_index = m_field_list[0].int32_value;
      fairy_item = m_field_list[1].int32_value;
      active_type = m_field_list[2].int32_value;
      put_on = m_field_list[3].int32_value;
    }
  }

  /// <summary>
  /// 仙女包裹
  /// </summary>
  public class Proto51409001 : ProtoMessage, System.IDisposable, IObjectInPool {//51409001  GS->C 仙女包裹信息
    /// <summary>
    /// 当前佩戴仙女
    /// </summary>
    public ProtoItem fairy_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
    /// <summary>
    /// 当前整备仙女索引
    /// </summary>
    public int cur_fairy;
    /// <summary>
    /// 是否过期
    /// </summary>
    public int is_expire; //0未过期 1过期

    /// <summary>
    /// Three slots: slot 0 holds a nested ProtoItem object (type 8), and slots 1 and 2 are ints.
    /// </summary>
    public Proto51409001() {
      m_field_size = 3ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Object slots carry a type name next to the type code. Here the name is the same string used
    /// to create fairy_item through the factory.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 8ul;
      field.field_type_name = "ProtoItem";
      // An existing child is reset and reused, not reallocated. A new one is created from the
      // factory only when fairy_item is null, which can happen after a Deserialize whose slot held
      // no ProtoItem.
      if (fairy_item != null) {
        fairy_item.reset();
      } else {
        fairy_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
      }
      // The slot and the public field now point at the same ProtoItem, so changes made through
      // either are seen by the other until Deserialize detaches the slot.
      field.object_value = fairy_item;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      cur_fairy = 0;
      field = m_field_list[2];
      field.field_type = 1ul;
      field.int32_value = 0;
      is_expire = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto51409001>("Proto51409001", this);
    }

    /// <summary>
    /// The slot is assigned again here because Deserialize leaves object_value null. Without this
    /// line, a message that was received and then re-sent would serialize an empty object slot.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = fairy_item;
      m_field_list[1].int32_value = cur_fairy;
      m_field_list[2].int32_value = is_expire;
      serialize_stream(stream);
    }

    /// <summary>
    /// Ownership of the nested ProtoItem moves from the slot to fairy_item. The old child is
    /// disposed first, the slot's object is adopted, and the slot is cleared so the two no longer
    /// share a reference.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      // Releases the current child before the reference is replaced, so the instance is handed
      // back to the pool and not simply dropped.
      if (fairy_item != null) {
        fairy_item.Dispose();
      }
      fairy_item = field.object_value as ProtoItem;
      // Clearing the slot leaves fairy_item as the only holder. The next reset or Serialize
      // attaches it to the slot again.
      field.object_value = null;
      cur_fairy = m_field_list[1].int32_value;
      is_expire = m_field_list[2].int32_value;
    }
  }

  /// <summary>
  /// 仙女信息
  /// </summary>
  public class Proto81409001 : ProtoMessage, System.IDisposable, IObjectInPool {//81409001  GS->C 当前仙女信息
    /// <summary>
    /// 仙女类型1浩天镜2司命剑3黄泉铃
    /// </summary>
    public int fairy_type;
    /// <summary>
    /// 是否过期
    /// </summary>
    public int is_expire; //0未过期 1过期

    /// <summary>
    /// Two int slots: fairy_type at index 0 and is_expire at index 1.
    /// </summary>
    public Proto81409001() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Both slots get type 1 and value 0, and the public mirrors are zeroed with them.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      fairy_type = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      is_expire = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto81409001>("Proto81409001", this);
    }

    /// <summary>
    /// Writes fairy_type and is_expire into slots 0 and 1 and then encodes.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = fairy_type;
      m_field_list[1].int32_value = is_expire;
      serialize_stream(stream);
    }

    /// <summary>
    /// A stream that leaves slot 1 untouched yields is_expire 0, because reset zeroed it first.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      fairy_type = m_field_list[0].int32_value;
      is_expire = m_field_list[1].int32_value;
    }
  }

  /// <summary>
  /// 完成作业
  /// </summary>
  public class Proto11400338 : ProtoMessage, System.IDisposable, IObjectInPool {//11400338  C->GS 请求完成作业
    /// <summary>
    /// 任务id
    /// </summary>
    public int task_id;
    /// <summary>
    /// 上交的物品
    /// </summary>
    public scg::List<int> item_list = new scg::List<int>();

    /// <summary>
    /// Slot 0 is the int task_id, and slot 1 is a repeated int list (type 101) backed by item_list.
    /// </summary>
    public Proto11400338() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// For the int list, item_list is cleared in place. If the slot is empty it is pointed at
    /// item_list; otherwise whatever list the slot already holds is cleared through IList. Int
    /// elements need no Dispose, unlike object lists.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      task_id = 0;
      field = m_field_list[1];
      field.field_type = 101ul;
      item_list.Clear();
      if (field.object_value == null) {
        field.object_value = item_list;
      } else {
        (field.object_value as System.Collections.IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto11400338>("Proto11400338", this);
    }

    /// <summary>
    /// Points slot 1 at the current item_list, so a list that was swapped or filled since the last
    /// reset is the one encoded.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = task_id;
      m_field_list[1].object_value = item_list;
      serialize_stream(stream);
    }

    /// <summary>
    /// The decoded List&lt;int&gt; is adopted by reference, with no copy. The slot is then nulled,
    /// so a later reset finds it empty and attaches item_list to it again.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      task_id = m_field_list[0].int32_value;
      ProtoField field = m_field_list[1];
      item_list = field.object_value as scg::List<int>;
      field.object_value = null;
    }
  }

  /// <summary>
  /// 选择运营活动
  /// </summary>
  public class Proto11400007 : ProtoMessage, System.IDisposable, IObjectInPool {//11400007  C->GS 选择运营活动
    /// <summary>
    /// 活动索引
    /// </summary>
    public int act_index;
    /// <summary>
    /// 首充类型1：礼包1电视版；2：礼包2
    /// </summary>
    public int first_type;

    /// <summary>
    /// Two int slots: act_index at index 0 and first_type at index 1.
    /// </summary>
    public Proto11400007() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      act_index = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      first_type = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto11400007>("Proto11400007", this);
    }

    /// <summary>
    /// Copies both ints into their slots, then encodes.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = act_index;
      m_field_list[1].int32_value = first_type;
      serialize_stream(stream);
    }

    /// <summary>
    /// After reset and decoding, both ints are read back from slots 0 and 1.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      act_index = m_field_list[0].int32_value;
      first_type = m_field_list[1].int32_value;
    }
  }

  /// <summary>
  /// 查询优先级对应活动信息
  /// </summary>
  public class Proto51400009 : ProtoMessage, System.IDisposable, IObjectInPool {//51400009  GS->C 返回活动优先级列表
    /// <summary>
    /// 显示的活动信息
    /// </summary>
    public scg::List<PActPanelInfo> act_list = new scg::List<PActPanelInfo>();
    /// <summary>
    /// 虚拟活动显示的内容
    /// </summary>
    public scg::List<ProtoVirtualAct> show_vec = new scg::List<ProtoVirtualAct>();
    /// <summary>
    /// 背景优先级
    /// </summary>
    public int priority;

    /// <summary>
    /// Three slots: two object lists (type 108) for PActPanelInfo and ProtoVirtualAct, then the int
    /// priority at index 2.
    /// </summary>
    public Proto51400009() {
      m_field_size = 3ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// For object lists, every element still held is disposed before the list is cleared, so pooled
    /// children are handed back rather than dropped. For example, a list of 3 panels makes 3
    /// Dispose calls and ends empty.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 108ul;
      field.field_type_name = "PActPanelInfo";
      if (act_list != null && act_list.Count > 0) {
        for (int i = 0; i < act_list.Count; i++) {
          act_list[i].Dispose();
        }
        act_list.Clear();
      }
      // If the slot is empty it is bound to act_list; if it already holds a list, that list is
      // only cleared here and not rebound.
      if (field.object_value == null) {
        field.object_value = act_list;
      } else {
        (field.object_value as System.Collections.IList).Clear();
      }
      // show_vec follows the same dispose, clear and bind sequence as act_list.
      field = m_field_list[1];
      field.field_type = 108ul;
      field.field_type_name = "ProtoVirtualAct";
      if (show_vec != null && show_vec.Count > 0) {
        for (int i = 0; i < show_vec.Count; i++) {
          show_vec[i].Dispose();
        }
        show_vec.Clear();
      }
      if (field.object_value == null) {
        field.object_value = show_vec;
      } else {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[2];
      field.field_type = 1ul;
      field.int32_value = 0;
      priority = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto51400009>("Proto51400009", this);
    }

    /// <summary>
    /// Both lists are bound to their slots by reference before encoding, and priority is copied as
    /// an int.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = act_list;
      m_field_list[1].object_value = show_vec;
      m_field_list[2].int32_value = priority;
      serialize_stream(stream);
    }

    /// <summary>
    /// Unlike int lists, object lists are not adopted. Each received element is appended to the
    /// message's own list, and then the received list is emptied.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      // The slot is detached before copying, so the received list and the slot stop sharing
      // elements.
      System.Collections.IList received = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (received != null) {
        for (int i = 0; i < received.Count; i++) {
          act_list.Add(received[i] as PActPanelInfo);
        }
        // Emptying the received list leaves act_list as the only list holding these elements, so
        // the next reset disposes each of them exactly once.
        received.Clear();
      }
      // show_vec is filled from slot 1 in the same way as act_list.
      field = m_field_list[1];
      received = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (received != null) {
        for (int i = 0; i < received.Count; i++) {
          show_vec.Add(received[i] as ProtoVirtualAct);
        }
        received.Clear();
      }
      priority = m_field_list[2].int32_value;
    }
  }

  /// <summary>
  /// 查询优先级对应活动信息
  /// </summary>
  public class Proto11400009 : ProtoMessage, System.IDisposable, IObjectInPool {//11400009  C->GS 查询优先级对应活动信息
    /// <summary>
    /// 背景优先级
    /// </summary>
    public int priority;

    /// <summary>
    /// One int slot, priority, at index 0.
    /// </summary>
    public Proto11400009() {
      m_field_size = 1ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      priority = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto11400009>("Proto11400009", this);
    }

    /// <summary>
    /// Copies priority into slot 0 and encodes.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = priority;
      serialize_stream(stream);
    }

    /// <summary>
    /// priority is zero unless the stream sets slot 0.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      priority = m_field_list[0].int32_value;
    }
  }

  /// <summary>
  /// 查询某个活动的排行榜信息
  /// </summary>
  public class Proto51400007 : ProtoMessage, System.IDisposable, IObjectInPool {//51400007  GS->C 返回查询的活动的排行信息
    /// <summary>
    /// 活动详情
    /// </summary>
    public PActTypeItem act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
    /// <summary>
    /// 查询排行榜的类型（活动ID*10+阶段）
    /// </summary>
    public int rank_type;
    /// <summary>
    /// Nested pair object stored in slot 2. It is created from the factory when the message is
    /// built and swapped for the decoded instance in Deserialize.
    /// </summary>
    public ProtoPairObj last_rank_info = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
    /// <summary>
    /// 按照奖励截至时间显示那张表的活动展示 == ‘1’关卡活动读取的表；='2‘则读取nisha表
    /// </summary>
    public int rank_stage;

    /// <summary>
    /// Four slots that alternate kinds: object 0, int 1, object 2, int 3.
    /// </summary>
    public Proto51400007() {
      m_field_size = 4ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Both object slots follow the same pattern: reset the child if it exists, create it if null,
    /// then bind the slot to it. Slot 2 uses the ProtoPairObj name.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 8ul;
      field.field_type_name = "PActTypeItem";
      if (act_detail != null) {
        act_detail.reset();
      } else {
        act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
      }
      field.object_value = act_detail;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      rank_type = 0;
      // The second object slot repeats the reuse-or-create step for last_rank_info.
      field = m_field_list[2];
      field.field_type = 8ul;
      field.field_type_name = "ProtoPairObj";
      if (last_rank_info != null) {
        last_rank_info.reset();
      } else {
        last_rank_info = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
      }
      field.object_value = last_rank_info;
      field = m_field_list[3];
      field.field_type = 1ul;
      field.int32_value = 0;
      rank_stage = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto51400007>("Proto51400007", this);
    }

    /// <summary>
    /// Both children are rebound to their slots, because Deserialize leaves those slots null.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = act_detail;
      m_field_list[1].int32_value = rank_type;
      m_field_list[2].object_value = last_rank_info;
      m_field_list[3].int32_value = rank_stage;
      serialize_stream(stream);
    }

    /// <summary>
    /// Each object slot is handled separately: the old child is disposed, the decoded one is
    /// adopted, and the slot is cleared. The int reads sit between the two object hand-overs.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      if (act_detail != null) {
        act_detail.Dispose();
      }
      act_detail = field.object_value as PActTypeItem;
      field.object_value = null;
      rank_type = m_field_list[1].int32_value;
      // Same ownership hand-over as slot 0, here for last_rank_info.
      field = m_field_list[2];
      if (last_rank_info != null) {
        last_rank_info.Dispose();
      }
      last_rank_info = field.object_value as ProtoPairObj;
      field.object_value = null;
      rank_stage = m_field_list[3].int32_value;
    }
  }

  /// <summary>
  /// 展示已经领取就不请求了
  /// </summary>
  public class Proto80400108 : ProtoMessage, System.IDisposable, IObjectInPool {//80400108  GS->C 返回有更新的活动实时奖励
    /// <summary>
    /// Object list (type 108) stored in slot 0. Its elements are disposed on every reset.
    /// </summary>
    public scg::List<ProtoActRewardNotify> notify_list = new scg::List<ProtoActRewardNotify>();

    /// <summary>
    /// A single slot holding the notify list.
    /// </summary>
    public Proto80400108() {
      m_field_size = 1ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Any notify entries left over are disposed one by one, and then the list is emptied and bound
    /// to the slot if the slot is free.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 108ul;
      field.field_type_name = "ProtoActRewardNotify";
      if (notify_list != null && notify_list.Count > 0) {
        for (int i = 0; i < notify_list.Count; i++) {
          notify_list[i].Dispose();
        }
        notify_list.Clear();
      }
      if (field.object_value == null) {
        field.object_value = notify_list;
      } else {
        (field.object_value as System.Collections.IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto80400108>("Proto80400108", this);
    }

    /// <summary>
    /// Binds notify_list to slot 0 by reference, then encodes.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = notify_list;
      serialize_stream(stream);
    }

    /// <summary>
    /// Received entries are moved into notify_list and the received list is cleared, so notify_list
    /// becomes the sole owner.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      System.Collections.IList received = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (received != null) {
        for (int i = 0; i < received.Count; i++) {
          notify_list.Add(received[i] as ProtoActRewardNotify);
        }
        received.Clear();
      }
    }
  }

  /// <summary>
  /// 获取实时奖励
  /// </summary>
  public class Proto11400008 : ProtoMessage, System.IDisposable, IObjectInPool {//11400008  C->GS 领取实时活动奖励
    /// <summary>
    /// 活动类型
    /// </summary>
    public int act_index;
    /// <summary>
    /// 获取目标数量对应的奖励索引
    /// </summary>
    public int reward_index;
    /// <summary>
    /// 达成的目标数量
    /// </summary>
    public int reward_num;

    /// <summary>
    /// Three int slots: act_index 0, reward_index 1, reward_num 2.
    /// </summary>
    public Proto11400008() {
      m_field_size = 3ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Each of the three int slots gets type 1 and a zero value, together with its public field.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      act_index = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      reward_index = 0;
      field = m_field_list[2];
      field.field_type = 1ul;
      field.int32_value = 0;
      reward_num = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto11400008>("Proto11400008", this);
    }

    /// <summary>
    /// Copies the three ints in index order, then encodes.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = act_index;
      m_field_list[1].int32_value = reward_index;
      m_field_list[2].int32_value = reward_num;
      serialize_stream(stream);
    }

    /// <summary>
    /// Reads the three ints back from the same indices used by Serialize.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      act_index = m_field_list[0].int32_value;
      reward_index = m_field_list[1].int32_value;
      reward_num = m_field_list[2].int32_value;
    }
  }

  /// <summary>
  /// 返回领取记录
  /// </summary>
  public class Proto51400008 : ProtoMessage, System.IDisposable, IObjectInPool {//51400008  GS->C 返回领取成功的奖励提示
    /// <summary>
    /// 活动类
    /// </summary>
    public int act_index;
    /// <summary>
    /// 奖励物品
    /// </summary>
    public scg::List<ProtoPairObj> reward_info = new scg::List<ProtoPairObj>();

    /// <summary>
    /// Slot 0 is the int act_index, and slot 1 is a list of ProtoPairObj (type 108).
    /// </summary>
    public Proto51400008() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Pair objects left over from a previous use are disposed before the list is cleared and
    /// rebound.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      act_index = 0;
      field = m_field_list[1];
      field.field_type = 108ul;
      field.field_type_name = "ProtoPairObj";
      if (reward_info != null && reward_info.Count > 0) {
        for (int i = 0; i < reward_info.Count; i++) {
          reward_info[i].Dispose();
        }
        reward_info.Clear();
      }
      if (field.object_value == null) {
        field.object_value = reward_info;
      } else {
        (field.object_value as System.Collections.IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto51400008>("Proto51400008", this);
    }

    /// <summary>
    /// act_index is copied by value, while reward_info is bound to its slot by reference.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = act_index;
      m_field_list[1].object_value = reward_info;
      serialize_stream(stream);
    }

    /// <summary>
    /// Decoded pairs are appended to reward_info one at a time, and the received list is then
    /// emptied so the pairs have a single owner.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      act_index = m_field_list[0].int32_value;
      ProtoField field = m_field_list[1];
      System.Collections.IList received = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (received != null) {
        for (int i = 0; i < received.Count; i++) {
          reward_info.Add(received[i] as ProtoPairObj);
        }
        received.Clear();
      }
    }
  }

  /// <summary>
  /// 通知显示与隐藏
  /// </summary>
  public class Proto80400100 : ProtoMessage, System.IDisposable, IObjectInPool {//80400100  GS->C 活动图标路线变更
    /// <summary>
    /// 显示的活动icon
    /// </summary>
    public scg::List<int> show_list = new scg::List<int>();
    /// <summary>
    /// 隐藏的活动icon
    /// </summary>
    public scg::List<int> hide_list = new scg::List<int>();
    /// <summary>
    /// 活动类型1：活动1跳转；2：制定跳转
    /// </summary>
    public scg::List<ProtoPairObj> icon_type = new scg::List<ProtoPairObj>();//活动类型map

    /// <summary>
    /// Three slots of two kinds: int lists at 0 and 1, and an object list of ProtoPairObj at 2.
    /// </summary>
    public Proto80400100() {
      m_field_size = 3ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// The two int lists are only cleared. The object list additionally has each element disposed,
    /// because its elements are pooled objects.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 101ul;
      show_list.Clear();
      if (field.object_value == null) {
        field.object_value = show_list;
      } else {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[1];
      field.field_type = 101ul;
      hide_list.Clear();
      if (field.object_value == null) {
        field.object_value = hide_list;
      } else {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[2];
      field.field_type = 108ul;
      field.field_type_name = "ProtoPairObj";
      if (icon_type != null && icon_type.Count > 0) {
        for (int i = 0; i < icon_type.Count; i++) {
          icon_type[i].Dispose();
        }
        icon_type.Clear();
      }
      if (field.object_value == null) {
        field.object_value = icon_type;
      } else {
        (field.object_value as System.Collections.IList).Clear();
      }
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto80400100>("Proto80400100", this);
    }

    /// <summary>
    /// All three lists are bound to their slots by reference before encoding.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = show_list;
      m_field_list[1].object_value = hide_list;
      m_field_list[2].object_value = icon_type;
      serialize_stream(stream);
    }

    /// <summary>
    /// The two int lists are adopted by reference from the decoded slots, while the object list is
    /// copied element by element into icon_type. Every slot is nulled afterwards.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      show_list = field.object_value as scg::List<int>;
      field.object_value = null;
      field = m_field_list[1];
      hide_list = field.object_value as scg::List<int>;
      field.object_value = null;
      field = m_field_list[2];
      // icon_type is filled the same way as the other object lists, so its existing instance is
      // kept and only its contents change.
      System.Collections.IList received = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (received != null) {
        for (int i = 0; i < received.Count; i++) {
          icon_type.Add(received[i] as ProtoPairObj);
        }
        received.Clear();
      }
    }
  }

  /// <summary>
  /// 查看目标达成记录
  /// </summary>
  public class Proto11400014 : ProtoMessage, System.IDisposable, IObjectInPool {//11400014  C->GS 查看目标达成记录
    /// <summary>
    /// 活动id
    /// </summary>
    public int act_index;

    /// <summary>
    /// One int slot holding act_index.
    /// </summary>
    public Proto11400014() {
      m_field_size = 1ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      act_index = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto11400014>("Proto11400014", this);
    }

    /// <summary>
    /// Copies act_index into slot 0 and encodes.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = act_index;
      serialize_stream(stream);
    }

    /// <summary>
    /// act_index defaults to 0 when slot 0 is not set by the stream.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      act_index = m_field_list[0].int32_value;
    }
  }

  /// <summary>
  /// 查看目标达成记录回复
  /// </summary>
  public class Proto51400014 : ProtoMessage, System.IDisposable, IObjectInPool {//51400014  GS->C 查看目标达成记录回复
    /// <summary>
    /// 返回参加人数
    /// </summary>
    public int result;

    /// <summary>
    /// One int slot holding result.
    /// </summary>
    public Proto51400014() {
      m_field_size = 1ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      result = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto51400014>("Proto51400014", this);
    }

    /// <summary>
    /// Copies result into slot 0 and encodes.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = result;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      result = m_field_list[0].int32_value;
    }
  }

  /// <summary>
  /// 替换或丢弃限时原浆
  /// </summary>
  public class Proto11404304 : ProtoMessage, System.IDisposable, IObjectInPool {//11404304  C->GS 替换或丢弃原浆(或神兽灵仙)
    /// <summary>
    /// 1替换 2丢弃
    /// </summary>
    public int amount;

    /// <summary>
    /// One int slot, amount, whose documented values are 1 and 2.
    /// </summary>
    public Proto11404304() {
      m_field_size = 1ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      amount = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto11404304>("Proto11404304", this);
    }

    /// <summary>
    /// Only amount is sent; any value set here is encoded unchanged, with no check against the
    /// documented values.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = amount;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      amount = m_field_list[0].int32_value;
    }
  }

  /// <summary>
  /// 原浆活动配置信息（挂机中）
  /// </summary>
  public class Proto50104301 : ProtoMessage, System.IDisposable, IObjectInPool {//50104301  GS->C 返回原浆活动配置信息(挂机)
    /// <summary>
    /// 补偿绑钻
    /// </summary>
    public ProtoMoney need_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
    /// <summary>
    /// 补偿普通钻石
    /// </summary>
    public long need_ordinary_money;
    /// <summary>
    /// 补偿
    /// </summary>
    public int need_lose_money;
    /// <summary>
    /// 脱战时间
    /// </summary>
    public int lose_time;
    /// <summary>
    /// 双倍经验
    /// </summary>
    public double lose_exp;
    /// <summary>
    /// 普通经验
    /// </summary>
    public double ordinary_exp;

    /// <summary>
    /// Six slots of four kinds: object 0 (ProtoMoney), int64 1, int32 2 and 3, double 4 and 5.
    /// </summary>
    public Proto50104301() {
      m_field_size = 6ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// The type code decides which value member a slot uses: 2 pairs with int64_value and 6 with
    /// double_value, so each default matches its slot's kind (0L, 0, 0d).
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 8ul;
      field.field_type_name = "ProtoMoney";
      if (need_money != null) {
        need_money.reset();
      } else {
        need_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
      }
      field.object_value = need_money;
      field = m_field_list[1];
      field.field_type = 2ul;
      field.int64_value = 0L;
      need_ordinary_money = 0L;
      field = m_field_list[2];
      field.field_type = 1ul;
      field.int32_value = 0;
      need_lose_money = 0;
      field = m_field_list[3];
      field.field_type = 1ul;
      field.int32_value = 0;
      lose_time = 0;
      field = m_field_list[4];
      field.field_type = 6ul;
      field.double_value = 0d;
      lose_exp = 0d;
      field = m_field_list[5];
      field.field_type = 6ul;
      field.double_value = 0d;
      ordinary_exp = 0d;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto50104301>("Proto50104301", this);
    }

    /// <summary>
    /// Each public field goes into the value member that matches its slot's type, with the long in
    /// int64_value and the doubles in double_value.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = need_money;
      m_field_list[1].int64_value = need_ordinary_money;
      m_field_list[2].int32_value = need_lose_money;
      m_field_list[3].int32_value = lose_time;
      m_field_list[4].double_value = lose_exp;
      m_field_list[5].double_value = ordinary_exp;
      serialize_stream(stream);
    }

    /// <summary>
    /// need_money is handed over in the same way as other nested objects, and the scalar values are
    /// then read from the matching typed members.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField field = m_field_list[0];
      if (need_money != null) {
        need_money.Dispose();
      }
      need_money = field.object_value as ProtoMoney;
      field.object_value = null;
      need_ordinary_money = m_field_list[1].int64_value;
      need_lose_money = m_field_list[2].int32_value;
      lose_time = m_field_list[3].int32_value;
      lose_exp = m_field_list[4].double_value;
      ordinary_exp = m_field_list[5].double_value;
    }
  }

  /// <summary>
  /// 原浆活动配置信息
  /// </summary>
  public class Proto50104303 : ProtoMessage, System.IDisposable, IObjectInPool {//50104303  GS->C 返回原浆活动配置信息
    /// <summary>
    /// 配置中的instanceMapId
    /// </summary>
    public int scene_id;
    /// <summary>
    /// 传入坐标
    /// </summary>
    public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;

    /// <summary>
    /// Two slots: int scene_id at index 0 and a nested ProtoCoord at index 1.
    /// </summary>
    public Proto50104303() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    /// <summary>
    /// Here the object slot comes second. The reuse-or-create step for coord runs after the int is
    /// zeroed.
    /// </summary>
    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      scene_id = 0;
      field = m_field_list[1];
      field.field_type = 8ul;
      field.field_type_name = "ProtoCoord";
      if (coord != null) {
        coord.reset();
      } else {
        coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
      }
      field.object_value = coord;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto50104303>("Proto50104303", this);
    }

    /// <summary>
    /// coord is rebound to slot 1 because Deserialize leaves that slot null.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = scene_id;
      m_field_list[1].object_value = coord;
      serialize_stream(stream);
    }

    /// <summary>
    /// The old coord is disposed and replaced with the decoded one, and the slot is cleared so
    /// coord alone holds it.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      scene_id = m_field_list[0].int32_value;
      ProtoField field = m_field_list[1];
      if (coord != null) {
        coord.Dispose();
      }
      coord = field.object_value as ProtoCoord;
      field.object_value = null;
    }
  }

  /// <summary>
  /// 原浆快捷使用
  /// </summary>
  public class Proto51404303 : ProtoMessage, System.IDisposable, IObjectInPool {//51404303  GS->C 向GW广播原浆快捷使用
    /// <summary>
    /// 剩余时间
    /// </summary>
    public int total_time;
    /// <summary>
    /// 原浆物品id
    /// </summary>
    public int item_id;

    /// <summary>
    /// Two int slots: total_time at index 0 and item_id at index 1.
    /// </summary>
    public Proto51404303() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      total_time = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      item_id = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto51404303>("Proto51404303", this);
    }

    /// <summary>
    /// Copies both ints in index order, then encodes.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = total_time;
      m_field_list[1].int32_value = item_id;
      serialize_stream(stream);
    }

    /// <summary>
    /// Both ints are read back from slots 0 and 1 after decoding.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      total_time = m_field_list[0].int32_value;
      item_id = m_field_list[1].int32_value;
    }
  }

  /// <summary>
  /// 替换或丢弃原浆(或神兽灵仙)
  /// </summary>
  public class Proto51404304 : ProtoMessage, System.IDisposable, IObjectInPool {//51404304  GS->C 回复限时原浆是否替换或丢弃
    /// <summary>
    /// 1替换 2丢弃
    /// </summary>
    public int amount;
    /// <summary>
    /// 剩余时间
    /// </summary>
    public int total_time;

    /// <summary>
    /// Two int slots: amount at 0 and total_time at 1.
    /// </summary>
    public Proto51404304() {
      m_field_size = 2ul;
      init_fields();
      reset();
    }

    public void reset() {
      ProtoField field = m_field_list[0];
      field.field_type = 1ul;
      field.int32_value = 0;
      amount = 0;
      field = m_field_list[1];
      field.field_type = 1ul;
      field.int32_value = 0;
      total_time = 0;
    }

    public void Dispose() {
      ProtoFactory.Instance().recycle_instance<Proto51404304>("Proto51404304", this);
    }

    /// <summary>
    /// amount and total_time go into slots 0 and 1, then are encoded.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = amount;
      m_field_list[1].int32_value = total_time;
      serialize_stream(stream);
    }

    /// <summary>
    /// Reads amount and total_time back from the same indices after reset and decoding.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      amount = m_field_list[0].int32_value;
      total_time = m_field_list[1].int32_value;
    }
  }
  #endregion
}

#pragma warning restore 1591, 0612, 3021
