/*
 * Defines pooled message classes that each mirror their public members into an indexed list of
 * ProtoField slots inherited from ProtoMessage, and copy values between members and slots on every
 * transfer. Each constructor sets m_field_size, calls init_fields and then reset, which stamps
 * every slot with a type code and zeroes or empties the member it mirrors. Serialize copies
 * members into slots before serialize_stream writes them. Deserialize resets, lets
 * unserialize_stream fill the slots, then copies slot values back and takes lists out of their
 * slots. Dispose hands the instance to ProtoFactory's pool under its own class name.
 */
using System.Collections.Generic;
using System;

namespace Proto{
/// <summary>
/// The largest message here, with 32 slots: int32 values, two int64 values at slots 29 and 30, int
/// lists at slots 20 and 26, and message lists at slots 4, 5, 6, 22, 23, 25 and 27. Each member
/// sits at a fixed slot index, and reset, Serialize and Deserialize all use the same index for it,
/// so moving a member means changing all three together.
/// </summary>
public class Proto50102002: ProtoMessage , IDisposable 	, IObjectInPool {
    // 活动类型
    public int activity_id;
    // 个人积分
    public int my_score;
    // 下次抽奖剩余时间
    public int left_tick;
    // 剩余金币
    public int left_gold;
    // 个人拉霸纪录
    public List<ProtoPersonRecord> person_record = new List<ProtoPersonRecord>();
    // 拉霸纪录
    public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>();
    // 三格
    public List<ProtoSlotInfo> slot_info = new List<ProtoSlotInfo>();
    // 当前剩余tag的格子
    public int now_slot_id;
    // 已重置次数
    public int reset_times;
    // 剩余免费抽奖次数
    public int free_times;
    // 刷新冷却
    public int refresh_tick;
    // 限时抽奖剩余时间
    public int left_free_time;
    // 是否可以限时抽奖
    public int draw_limit;
    // 限时抽奖剩余次数
    public int draw_free_times;
    // 是否念完了龙吟
    public int reward_get;
    // 获取九字真言次数
    public int nine_word_reward;
    // 是否已轮次结束
    public int reward_show;
    // 是否领取积分排行奖励
    public int rank_reward_show;
    // 活动开启轮次
    public int open_times;
    // 重置挖宝次数花费
    public int reset_cost;
    // 抽奖位置
    public List<int> reward_location = new List<int>();
    // 充值总额
    public int total_recharge;
    // 鱼的详细信息
    public List<FishDetail> fish_detail = new List<FishDetail>();
    // 交换信息
    public List<ProtoExchangeInfo> exchange_info = new List<ProtoExchangeInfo>();
    // 祝福值
    public int bless_value;
    // 累计充值领取
    public List<ProtoCumRechargeInfo> cum_reward_set = new List<ProtoCumRechargeInfo>();
    // 累充划分天数
    public List<int> cum_day = new List<int>();
    // 每笔充值领取
    public List<ProtoCumRechargeInfo> every_reward_set = new List<ProtoCumRechargeInfo>();
    // 当天充值总数
    public int today_recharge;
    // 开奖时间
    public long open_time;
    // 结束时间
    public long end_time;
    // 开启轮次不同的祝福值上限
    public int bless_max;

    /// <summary>
    /// The steps run in a fixed order: m_field_size, then init_fields, then reset. reset reads up
    /// to m_field_list[31], so the slot list has to hold 32 entries by the time it runs.
    /// </summary>
    public Proto50102002()
    {
    	// Matches the 32 slot indexes, 0 to 31, that reset, Serialize and Deserialize read below.
    	m_field_size = 32;
    	init_fields();
    	reset();
    }
    /// <summary>
    /// Returns the message to its empty state so a pooled instance can be reused. Each slot gets
    /// its type code and a zero value, each scalar member is zeroed, and each list member is
    /// emptied. Deserialize also starts with this call, which is why list members are empty before
    /// decoded items are appended to them.
    /// </summary>
    public void reset()
    {
        ProtoField tmpField = null;
        // Type code 1 is always paired with int32_value in this class. Both the slot and the
        // member are zeroed so they agree until the next Serialize or Deserialize.
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        my_score = 0;
        tmpField = m_field_list[2];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        left_tick = 0;
        tmpField = m_field_list[3];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        left_gold = 0;
        // Type code 108 marks a list of messages, and field_type_name carries the element class
        // name for that slot.
        tmpField = m_field_list[4];
        tmpField.field_type = 108;
        tmpField.field_type_name = "ProtoPersonRecord";

        // Each held record is disposed before the list is cleared. For example, with two records
        // both get Dispose and Count drops to 0. The null and Count > 0 tests skip the loop for a
        // null or already empty member.
        if(person_record != null && person_record.Count > 0) {
            for (int i = 0; i < person_record.Count; i++) {
                person_record[i].Dispose();
            }
            person_record.Clear();
        }
        // After a Deserialize the slot's object_value is null, so this branch puts the member list
        // back into the slot. Otherwise the list already in the slot is cleared; that list is the
        // member list itself when Serialize or an earlier reset put it there.
        if(tmpField.object_value == null) {
            tmpField.object_value = person_record;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[5];
        tmpField.field_type = 108;
        tmpField.field_type_name = "ProtoServerRecord";

        if(server_record != null && server_record.Count > 0) {
            for (int i = 0; i < server_record.Count; i++) {
                server_record[i].Dispose();
            }
            server_record.Clear();
        }
        if(tmpField.object_value == null) {
            tmpField.object_value = server_record;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[6];
        tmpField.field_type = 108;
        tmpField.field_type_name = "ProtoSlotInfo";

        if(slot_info != null && slot_info.Count > 0) {
            for (int i = 0; i < slot_info.Count; i++) {
                slot_info[i].Dispose();
            }
            slot_info.Clear();
        }
        if(tmpField.object_value == null) {
            tmpField.object_value = slot_info;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        // Slots 7 to 19 are all plain int32 values, zeroed the same way as slots 0 to 3.
        tmpField = m_field_list[7];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        now_slot_id = 0;
        tmpField = m_field_list[8];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        reset_times = 0;
        tmpField = m_field_list[9];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        free_times = 0;
        tmpField = m_field_list[10];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        refresh_tick = 0;
        tmpField = m_field_list[11];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        left_free_time = 0;
        tmpField = m_field_list[12];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        draw_limit = 0;
        tmpField = m_field_list[13];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        draw_free_times = 0;
        tmpField = m_field_list[14];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        reward_get = 0;
        tmpField = m_field_list[15];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        nine_word_reward = 0;
        tmpField = m_field_list[16];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        reward_show = 0;
        tmpField = m_field_list[17];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        rank_reward_show = 0;
        tmpField = m_field_list[18];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        open_times = 0;
        tmpField = m_field_list[19];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        reset_cost = 0;
        // Type code 101 marks a list of int values. Its elements need no Dispose, so the member
        // list is only cleared.
        tmpField = m_field_list[20];
        tmpField.field_type = 101;
        // Clear is called here without a null check, so reward_location has to refer to a list
        // whenever reset runs.
        reward_location.Clear();
        if(tmpField.object_value == null) {
            tmpField.object_value = reward_location;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[21];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        total_recharge = 0;
        tmpField = m_field_list[22];
        tmpField.field_type = 108;
        tmpField.field_type_name = "FishDetail";

        if(fish_detail != null && fish_detail.Count > 0) {
            for (int i = 0; i < fish_detail.Count; i++) {
                fish_detail[i].Dispose();
            }
            fish_detail.Clear();
        }
        if(tmpField.object_value == null) {
            tmpField.object_value = fish_detail;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[23];
        tmpField.field_type = 108;
        tmpField.field_type_name = "ProtoExchangeInfo";

        if(exchange_info != null && exchange_info.Count > 0) {
            for (int i = 0; i < exchange_info.Count; i++) {
                exchange_info[i].Dispose();
            }
            exchange_info.Clear();
        }
        if(tmpField.object_value == null) {
            tmpField.object_value = exchange_info;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[24];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        bless_value = 0;
        tmpField = m_field_list[25];
        tmpField.field_type = 108;
        tmpField.field_type_name = "ProtoCumRechargeInfo";

        if(cum_reward_set != null && cum_reward_set.Count > 0) {
            for (int i = 0; i < cum_reward_set.Count; i++) {
                cum_reward_set[i].Dispose();
            }
            cum_reward_set.Clear();
        }
        if(tmpField.object_value == null) {
            tmpField.object_value = cum_reward_set;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        // cum_day is the second int list and is handled exactly like reward_location at slot 20.
        tmpField = m_field_list[26];
        tmpField.field_type = 101;
        cum_day.Clear();
        if(tmpField.object_value == null) {
            tmpField.object_value = cum_day;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[27];
        tmpField.field_type = 108;
        tmpField.field_type_name = "ProtoCumRechargeInfo";

        if(every_reward_set != null && every_reward_set.Count > 0) {
            for (int i = 0; i < every_reward_set.Count; i++) {
                every_reward_set[i].Dispose();
            }
            every_reward_set.Clear();
        }
        if(tmpField.object_value == null) {
            tmpField.object_value = every_reward_set;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[28];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        today_recharge = 0;
        // Type code 2 is paired with int64_value. open_time and end_time are the only 64-bit
        // members of this message.
        tmpField = m_field_list[29];
        tmpField.field_type = 2;
        tmpField.int64_value = 0L;
        open_time = 0;
        tmpField = m_field_list[30];
        tmpField.field_type = 2;
        tmpField.int64_value = 0L;
        end_time = 0;
        tmpField = m_field_list[31];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        bless_max = 0;
    }
	/// <summary>
	/// Hands this instance back to the ProtoFactory pool, keyed by its class name string. This
	/// method itself does not call reset, so clearing the fields is left to reset or Deserialize.
	/// </summary>
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto50102002>("Proto50102002" , this);
	}
    /// <summary>
    /// Copies every member into its slot, then lets serialize_stream write the slots out. A member
    /// changed after this call is not in the written data. List slots receive the member list
    /// object itself, not a copy.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = activity_id;
        m_field_list[1].int32_value = my_score;
        m_field_list[2].int32_value = left_tick;
        m_field_list[3].int32_value = left_gold;
        // Assigning the list slots here also fills them again after a Deserialize has left them
        // null.
        m_field_list[4].object_value = person_record;
        m_field_list[5].object_value = server_record;
        m_field_list[6].object_value = slot_info;
        m_field_list[7].int32_value = now_slot_id;
        m_field_list[8].int32_value = reset_times;
        m_field_list[9].int32_value = free_times;
        m_field_list[10].int32_value = refresh_tick;
        m_field_list[11].int32_value = left_free_time;
        m_field_list[12].int32_value = draw_limit;
        m_field_list[13].int32_value = draw_free_times;
        m_field_list[14].int32_value = reward_get;
        m_field_list[15].int32_value = nine_word_reward;
        m_field_list[16].int32_value = reward_show;
        m_field_list[17].int32_value = rank_reward_show;
        m_field_list[18].int32_value = open_times;
        m_field_list[19].int32_value = reset_cost;
        // Slot 20 gets whichever list reward_location refers to at this point, which after a
        // Deserialize is the decoded list.
        m_field_list[20].object_value = reward_location;
        m_field_list[21].int32_value = total_recharge;
        m_field_list[22].object_value = fish_detail;
        m_field_list[23].object_value = exchange_info;
        m_field_list[24].int32_value = bless_value;
        m_field_list[25].object_value = cum_reward_set;
        m_field_list[26].object_value = cum_day;
        m_field_list[27].object_value = every_reward_set;
        m_field_list[28].int32_value = today_recharge;
        m_field_list[29].int64_value = open_time;
        m_field_list[30].int64_value = end_time;
        m_field_list[31].int32_value = bless_max;
        // This write happens only after all 32 slots are assigned; calling it earlier would write
        // stale slot values.
        serialize_stream(stream);
    }
    /// <summary>
    /// Decodes into this same instance in three steps: reset empties it, unserialize_stream fills
    /// the slots, and each slot is copied back into its member in index order.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        // Without this reset, list members would keep items from a previous decode, and the new
        // items would be appended after them.
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        // objList is reused for each message-list slot in turn.
        System.Collections.IList objList = null;
        tmpField = m_field_list[0];
        activity_id = tmpField.int32_value;
        tmpField = m_field_list[1];
        my_score = tmpField.int32_value;
        tmpField = m_field_list[2];
        left_tick = tmpField.int32_value;
        tmpField = m_field_list[3];
        left_gold = tmpField.int32_value;
        // The decoded list is taken out of the slot and the slot is set to null. This way the next
        // reset installs person_record there again instead of clearing the decoded list.
        tmpField = m_field_list[4];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        // Items are appended, through an as cast, to the member list that reset emptied. For
        // example, with three decoded records person_record ends with Count 3 in the decoded
        // order. The decoded list is then cleared, so the records are held only through
        // person_record.
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                person_record.Add(objList[i] as ProtoPersonRecord);
            }
            objList.Clear();
        }
        tmpField = m_field_list[5];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                server_record.Add(objList[i] as ProtoServerRecord);
            }
            objList.Clear();
        }
        tmpField = m_field_list[6];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                slot_info.Add(objList[i] as ProtoSlotInfo);
            }
            objList.Clear();
        }
        tmpField = m_field_list[7];
        now_slot_id = tmpField.int32_value;
        tmpField = m_field_list[8];
        reset_times = tmpField.int32_value;
        tmpField = m_field_list[9];
        free_times = tmpField.int32_value;
        tmpField = m_field_list[10];
        refresh_tick = tmpField.int32_value;
        tmpField = m_field_list[11];
        left_free_time = tmpField.int32_value;
        tmpField = m_field_list[12];
        draw_limit = tmpField.int32_value;
        tmpField = m_field_list[13];
        draw_free_times = tmpField.int32_value;
        tmpField = m_field_list[14];
        reward_get = tmpField.int32_value;
        tmpField = m_field_list[15];
        nine_word_reward = tmpField.int32_value;
        tmpField = m_field_list[16];
        reward_show = tmpField.int32_value;
        tmpField = m_field_list[17];
        rank_reward_show = tmpField.int32_value;
        tmpField = m_field_list[18];
        open_times = tmpField.int32_value;
        tmpField = m_field_list[19];
        reset_cost = tmpField.int32_value;
        tmpField = m_field_list[20];
        // For int lists the member is replaced by the decoded list object itself rather than
        // copied into. The slot is nulled, so the previous list object is no longer referenced by
        // reward_location or the slot.
        reward_location = tmpField.object_value as List<int>;
        tmpField.object_value = null;
        tmpField = m_field_list[21];
        total_recharge = tmpField.int32_value;
        tmpField = m_field_list[22];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                fish_detail.Add(objList[i] as FishDetail);
            }
            objList.Clear();
        }
        tmpField = m_field_list[23];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                exchange_info.Add(objList[i] as ProtoExchangeInfo);
            }
            objList.Clear();
        }
        tmpField = m_field_list[24];
        bless_value = tmpField.int32_value;
        tmpField = m_field_list[25];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                cum_reward_set.Add(objList[i] as ProtoCumRechargeInfo);
            }
            objList.Clear();
        }
        tmpField = m_field_list[26];
        // Uses the same hand-over as reward_location: cum_day now refers to the decoded list, and
        // slot 26 is nulled.
        cum_day = tmpField.object_value as List<int>;
        tmpField.object_value = null;
        // Slot 27 has the same element class, ProtoCumRechargeInfo, as slot 25. Only the slot
        // index separates every_reward_set from cum_reward_set, so swapping the indexes would swap
        // their contents.
        tmpField = m_field_list[27];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                every_reward_set.Add(objList[i] as ProtoCumRechargeInfo);
            }
            objList.Clear();
        }
        tmpField = m_field_list[28];
        today_recharge = tmpField.int32_value;
        // Slots 29 and 30 are read through int64_value, matching the type code 2 set for them in
        // reset.
        tmpField = m_field_list[29];
        open_time = tmpField.int64_value;
        tmpField = m_field_list[30];
        end_time = tmpField.int64_value;
        tmpField = m_field_list[31];
        bless_max = tmpField.int32_value;
    }
} // class Proto50102002
/// <summary>
/// Three int32 slots in the order activity_id, amount, type. Each member's slot index is fixed and
/// shared by reset, Serialize and Deserialize.
/// </summary>
public class Proto10102003: ProtoMessage , IDisposable 	, IObjectInPool {
    // 活动类型
    public int activity_id;
    // 抽奖数额
    public int amount;
    // 抽奖类型
    public int type;

    /// <summary>
    /// m_field_size is 3 because slots 0 to 2 are the only ones used.
    /// </summary>
    public Proto10102003()
    {
    	m_field_size = 3;
    	init_fields();
    	reset();
    }
    /// <summary>
    /// All three slots are int32 with type code 1, so resetting only zeroes values. No list or
    /// nested message needs disposing.
    /// </summary>
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        amount = 0;
        tmpField = m_field_list[2];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        type = 0;
    }
	/// <summary>
	/// Returns the instance to the pool under the key "Proto10102003", the same string as the class
	/// name.
	/// </summary>
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto10102003>("Proto10102003" , this);
	}
    /// <summary>
    /// Copies the three members into slots 0 to 2, then writes them.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = activity_id;
        m_field_list[1].int32_value = amount;
        m_field_list[2].int32_value = type;
        serialize_stream(stream);
    }
    /// <summary>
    /// With only scalar slots, decoding is reset, unserialize_stream, then three reads from
    /// int32_value.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        activity_id = tmpField.int32_value;
        tmpField = m_field_list[1];
        amount = tmpField.int32_value;
        tmpField = m_field_list[2];
        type = tmpField.int32_value;
    }
} // class Proto10102003
/// <summary>
/// Has five slots and combines both list styles: an int list at slot 1 that is handed over whole,
/// and a message list at slot 2 whose items are copied out one by one.
/// </summary>
public class Proto50102003: ProtoMessage , IDisposable 	, IObjectInPool {
    // 活动类型
    public int activity_id;
    // 配中的位置
    public List<int> slot_set = new List<int>();
    // 个人拉霸纪录
    public List<ProtoPersonRecord> record = new List<ProtoPersonRecord>();
    // 奖励额
    public int amount;
    // 倍数
    public int mult;

    public Proto50102003()
    {
    	// Slots 0, 3 and 4 are int32. Slot 1 is the int list slot_set and slot 2 is the message
    	// list record.
    	m_field_size = 5;
    	init_fields();
    	reset();
    }
    /// <summary>
    /// Zeroes activity_id, amount and mult, and empties both lists. Only record's elements are
    /// disposed, since slot_set holds plain ints.
    /// </summary>
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 101;
        // slot_set is cleared without a null check, so it has to refer to a list when reset runs.
        slot_set.Clear();
        if(tmpField.object_value == null) {
            tmpField.object_value = slot_set;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[2];
        tmpField.field_type = 108;
        tmpField.field_type_name = "ProtoPersonRecord";

        // Each record is disposed before clearing. When the list is empty, the Count > 0 test
        // skips the loop.
        if(record != null && record.Count > 0) {
            for (int i = 0; i < record.Count; i++) {
                record[i].Dispose();
            }
            record.Clear();
        }
        // When the slot is empty this puts record there; otherwise it clears the list the slot
        // already holds.
        if(tmpField.object_value == null) {
            tmpField.object_value = record;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[3];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        amount = 0;
        tmpField = m_field_list[4];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        mult = 0;
    }
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto50102003>("Proto50102003" , this);
	}
    /// <summary>
    /// slot_set and record go into their slots as the same list objects the members hold.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = activity_id;
        m_field_list[1].object_value = slot_set;
        m_field_list[2].object_value = record;
        m_field_list[3].int32_value = amount;
        m_field_list[4].int32_value = mult;
        serialize_stream(stream);
    }
    /// <summary>
    /// Decoding follows the same order as the larger messages: reset, fill the slots, then copy
    /// slot by slot.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        System.Collections.IList objList = null;
        tmpField = m_field_list[0];
        activity_id = tmpField.int32_value;
        tmpField = m_field_list[1];
        // slot_set takes over the decoded int list itself and slot 1 is nulled. The next reset
        // then puts slot_set back into the slot.
        slot_set = tmpField.object_value as List<int>;
        tmpField.object_value = null;
        tmpField = m_field_list[2];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        // Records are appended one by one to record, which reset emptied, and then the decoded
        // list is cleared.
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                record.Add(objList[i] as ProtoPersonRecord);
            }
            objList.Clear();
        }
        tmpField = m_field_list[3];
        amount = tmpField.int32_value;
        tmpField = m_field_list[4];
        mult = tmpField.int32_value;
    }
} // class Proto50102003
/// <summary>
/// Two int32 slots: activity_id at slot 0 and exchange_id at slot 1.
/// </summary>
public class Proto10102004: ProtoMessage , IDisposable 	, IObjectInPool {
    // 活动类型
    public int activity_id;
    // 兑换项目ID
    public int exchange_id;

    public Proto10102004()
    {
    	m_field_size = 2;
    	init_fields();
    	reset();
    }
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        exchange_id = 0;
    }
	/// <summary>
	/// Pooled under "Proto10102004"; the key string is the same as the class name.
	/// </summary>
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto10102004>("Proto10102004" , this);
	}
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = activity_id;
        m_field_list[1].int32_value = exchange_id;
        serialize_stream(stream);
    }
    /// <summary>
    /// Only scalars are decoded, so each member is read straight from int32_value after
    /// unserialize_stream.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        activity_id = tmpField.int32_value;
        tmpField = m_field_list[1];
        exchange_id = tmpField.int32_value;
    }
} // class Proto10102004
/// <summary>
/// Two int32 slots, activity_id and cur_score. The layout matches Proto10102004, but the pool key
/// is different.
/// </summary>
public class Proto50102004: ProtoMessage , IDisposable 	, IObjectInPool {
    // 活动类型
    public int activity_id;
    // 当前积分
    public int cur_score;

    public Proto50102004()
    {
    	m_field_size = 2;
    	init_fields();
    	reset();
    }
    /// <summary>
    /// Zeroes both slots and both members.
    /// </summary>
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        cur_score = 0;
    }
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto50102004>("Proto50102004" , this);
	}
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = activity_id;
        m_field_list[1].int32_value = cur_score;
        serialize_stream(stream);
    }
    /// <summary>
    /// Reads slot 0 into activity_id and slot 1 into cur_score after the slots are filled.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        activity_id = tmpField.int32_value;
        tmpField = m_field_list[1];
        cur_score = tmpField.int32_value;
    }
} // class Proto50102004
/// <summary>
/// A single int32 slot holding activity_id, so m_field_size is 1.
/// </summary>
public class Proto10102005: ProtoMessage , IDisposable 	, IObjectInPool {
    // 活动类型
    public int activity_id;

    public Proto10102005()
    {
    	m_field_size = 1;
    	init_fields();
    	reset();
    }
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
    }
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto10102005>("Proto10102005" , this);
	}
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = activity_id;
        serialize_stream(stream);
    }
    /// <summary>
    /// Resets, fills the one slot, and copies it into activity_id.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        activity_id = tmpField.int32_value;
    }
} // class Proto10102005
/// <summary>
/// Uses the same one-slot layout as Proto10102005 and is pooled under its own name.
/// </summary>
public class Proto50102005: ProtoMessage , IDisposable 	, IObjectInPool {
    // 活动类型
    public int activity_id;

    public Proto50102005()
    {
    	m_field_size = 1;
    	init_fields();
    	reset();
    }
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
    }
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto50102005>("Proto50102005" , this);
	}
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = activity_id;
        serialize_stream(stream);
    }
    /// <summary>
    /// Decoding is identical to Proto10102005 apart from the class being filled.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        activity_id = tmpField.int32_value;
    }
} // class Proto50102005
/// <summary>
/// Holds one int32 slot and, at slot 1, a single nested ProtoThreeObj instead of a list.
/// </summary>
public class Proto80400117: ProtoMessage , IDisposable 	, IObjectInPool {
    /// <summary>
    /// Mirrored in slot 0 as an int32.
    /// </summary>
    public int exp;
    /// <summary>
    /// Created from the factory by name when the message is built. Field initializers run before
    /// the constructor body, so the reset that the constructor calls finds it non-null and only
    /// resets it.
    /// </summary>
    public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

    public Proto80400117()
    {
    	m_field_size = 2;
    	init_fields();
    	reset();
    }
    /// <summary>
    /// Unlike the list slots, slot 1 is always assigned other_info here, whatever the slot held
    /// before.
    /// </summary>
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        exp = 0;
        tmpField = m_field_list[1];
        // Type code 8 marks a single nested message, and field_type_name names its class.
        tmpField.field_type = 8;
        tmpField.field_type_name = "ProtoThreeObj";
        // An existing nested object is reset in place. A null one, as after a removal, is replaced
        // by a fresh instance from the factory.
        if(other_info != null) {
            other_info.reset();
        } else {
            other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        }
        tmpField.object_value = other_info;
    }
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto80400117>("Proto80400117" , this);
	}
    /// <summary>
    /// Slot 1 receives the nested object itself, so serialize_stream writes other_info's current
    /// contents.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = exp;
        m_field_list[1].object_value = other_info;
        serialize_stream(stream);
    }
    /// <summary>
    /// The nested object built during decoding replaces other_info instead of being copied into it.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        exp = tmpField.int32_value;
        tmpField = m_field_list[1];
        // The current other_info is disposed first, then replaced by the decoded object from slot
        // 1. The slot is nulled so only other_info refers to it, and the next reset assigns it
        // back to the slot.
        if(other_info != null) {
            other_info.Dispose();
        }
        other_info = tmpField.object_value as ProtoThreeObj;
        tmpField.object_value = null;
    }
} // class Proto80400117
/// <summary>
/// Two int32 slots, type at slot 0 and state at slot 1.
/// </summary>
public class Proto80100111: ProtoMessage , IDisposable 	, IObjectInPool {
    public int type;
    public int state;

    public Proto80100111()
    {
    	m_field_size = 2;
    	init_fields();
    	reset();
    }
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        type = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        state = 0;
    }
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto80100111>("Proto80100111" , this);
	}
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = type;
        m_field_list[1].int32_value = state;
        serialize_stream(stream);
    }
    /// <summary>
    /// Resets, fills both slots, then reads type and state from int32_value.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        type = tmpField.int32_value;
        tmpField = m_field_list[1];
        state = tmpField.int32_value;
    }
} // class Proto80100111
/// <summary>
/// Has nine slots: int32 values at 0 to 4 and 7, message lists at 5 and 6, and an int list at 8.
/// The lists follow the same reset and hand-over rules as Proto50102002.
/// </summary>
public class Proto50102006: ProtoMessage , IDisposable 	, IObjectInPool {
    // 活动类型
    public int activity_id;
    // 下限时抽奖时间
    public int left_tick;
    // 当前时间点
    public int now_time_point;
    // 限时结束时间
    public int limit_end_tick;
    // 距离下次开启时间
    public int start_tick;
    // 自己的限时抽奖数组
    public List<ProtoTimeLimitInfo> time_limit_info = new List<ProtoTimeLimitInfo>();
    // 拉霸纪录
    public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>();
    // 已购买次数
    public int buy_times;
    // 抽奖位置
    public List<int> reward_location = new List<int>();

    public Proto50102006()
    {
    	// Slot 8 is the highest index used, so the slot list needs nine entries.
    	m_field_size = 9;
    	init_fields();
    	reset();
    }
    /// <summary>
    /// Zeroes the six int32 slots, disposes and clears both message lists, and clears
    /// reward_location.
    /// </summary>
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        left_tick = 0;
        tmpField = m_field_list[2];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        now_time_point = 0;
        tmpField = m_field_list[3];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        limit_end_tick = 0;
        tmpField = m_field_list[4];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        start_tick = 0;
        tmpField = m_field_list[5];
        tmpField.field_type = 108;
        tmpField.field_type_name = "ProtoTimeLimitInfo";

        // Each ProtoTimeLimitInfo is disposed before the list is cleared; an empty list skips the
        // loop.
        if(time_limit_info != null && time_limit_info.Count > 0) {
            for (int i = 0; i < time_limit_info.Count; i++) {
                time_limit_info[i].Dispose();
            }
            time_limit_info.Clear();
        }
        if(tmpField.object_value == null) {
            tmpField.object_value = time_limit_info;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[6];
        tmpField.field_type = 108;
        tmpField.field_type_name = "ProtoServerRecord";

        if(server_record != null && server_record.Count > 0) {
            for (int i = 0; i < server_record.Count; i++) {
                server_record[i].Dispose();
            }
            server_record.Clear();
        }
        if(tmpField.object_value == null) {
            tmpField.object_value = server_record;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
        tmpField = m_field_list[7];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        buy_times = 0;
        // reward_location is cleared without a null check, so it has to refer to a list when reset
        // runs.
        tmpField = m_field_list[8];
        tmpField.field_type = 101;
        reward_location.Clear();
        if(tmpField.object_value == null) {
            tmpField.object_value = reward_location;
        } else {
            ((System.Collections.IList)tmpField.object_value).Clear();
        }
    }
	/// <summary>
	/// Pooled under "Proto50102006", the same string as the class name.
	/// </summary>
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto50102006>("Proto50102006" , this);
	}
    /// <summary>
    /// The three list members go into slots 5, 6 and 8 as the same objects the members hold.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = activity_id;
        m_field_list[1].int32_value = left_tick;
        m_field_list[2].int32_value = now_time_point;
        m_field_list[3].int32_value = limit_end_tick;
        m_field_list[4].int32_value = start_tick;
        m_field_list[5].object_value = time_limit_info;
        m_field_list[6].object_value = server_record;
        m_field_list[7].int32_value = buy_times;
        m_field_list[8].object_value = reward_location;
        serialize_stream(stream);
    }
    /// <summary>
    /// Scalars are read straight from their slots. The message lists at 5 and 6 are copied item by
    /// item, and the int list at 8 is taken over whole.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        System.Collections.IList objList = null;
        tmpField = m_field_list[0];
        activity_id = tmpField.int32_value;
        tmpField = m_field_list[1];
        left_tick = tmpField.int32_value;
        tmpField = m_field_list[2];
        now_time_point = tmpField.int32_value;
        tmpField = m_field_list[3];
        limit_end_tick = tmpField.int32_value;
        tmpField = m_field_list[4];
        start_tick = tmpField.int32_value;
        tmpField = m_field_list[5];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        // Entries are appended, through an as cast, to the list reset emptied, and the decoded
        // list is then cleared.
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                time_limit_info.Add(objList[i] as ProtoTimeLimitInfo);
            }
            objList.Clear();
        }
        tmpField = m_field_list[6];
        objList = tmpField.object_value as System.Collections.IList;
        tmpField.object_value = null;
        if(objList != null) {
            for(int i = 0; i < objList.Count; i++) {
                server_record.Add(objList[i] as ProtoServerRecord);
            }
            objList.Clear();
        }
        tmpField = m_field_list[7];
        buy_times = tmpField.int32_value;
        tmpField = m_field_list[8];
        // reward_location becomes the decoded list object, and slot 8 is nulled until the next
        // reset or Serialize assigns it again.
        reward_location = tmpField.object_value as List<int>;
        tmpField.object_value = null;
    }
} // class Proto50102006
/// <summary>
/// Two int32 slots, activity_id then slot_id.
/// </summary>
public class Proto10102007: ProtoMessage , IDisposable 	, IObjectInPool {
    // 活动类型
    public int activity_id;
    // 目标格子ID
    public int slot_id;

    /// <summary>
    /// Two slots, so m_field_size is 2 before init_fields runs.
    /// </summary>
    public Proto10102007()
    {
    	m_field_size = 2;
    	init_fields();
    	reset();
    }
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        slot_id = 0;
    }
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto10102007>("Proto10102007" , this);
	}
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = activity_id;
        m_field_list[1].int32_value = slot_id;
        serialize_stream(stream);
    }
    /// <summary>
    /// Resets, fills the slots, then reads activity_id and slot_id in index order.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        activity_id = tmpField.int32_value;
        tmpField = m_field_list[1];
        slot_id = tmpField.int32_value;
    }
} // class Proto10102007
/// <summary>
/// Two int32 slots with location_id at slot 0 and activity_id at slot 1. This is the reverse of
/// most messages here, so code that fills slots by index must follow this order.
/// </summary>
public class Proto10102008: ProtoMessage , IDisposable 	, IObjectInPool {
    // 附加位置ID
    public int location_id;
    // 活动类型
    public int activity_id;

    /// <summary>
    /// Runs the same set-size, init_fields, reset sequence as every other constructor here.
    /// </summary>
    public Proto10102008()
    {
    	m_field_size = 2;
    	init_fields();
    	reset();
    }
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        location_id = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
    }
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto10102008>("Proto10102008" , this);
	}
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = location_id;
        m_field_list[1].int32_value = activity_id;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        location_id = tmpField.int32_value;
        tmpField = m_field_list[1];
        activity_id = tmpField.int32_value;
    }
} // class Proto10102008
/// <summary>
/// Same two-slot layout as Proto10102008: location_id at slot 0 and activity_id at slot 1.
/// </summary>
public class Proto50102008: ProtoMessage , IDisposable 	, IObjectInPool {
    // 附加位置ID
    public int location_id;
    // 活动ID
    public int activity_id;

    public Proto50102008()
    {
    	m_field_size = 2;
    	init_fields();
    	reset();
    }
    public void reset()
    {
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        location_id = 0;
        tmpField = m_field_list[1];
        tmpField.field_type = 1;
        tmpField.int32_value = 0;
        activity_id = 0;
    }
	/// <summary>
	/// Pooled under "Proto50102008", separate from the pool key of Proto10102008.
	/// </summary>
	public void Dispose() {
	    ProtoFactory.Instance().recycle_instance<Proto50102008>("Proto50102008" , this);
	}
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = location_id;
        m_field_list[1].int32_value = activity_id;
        serialize_stream(stream);
    }
    /// <summary>
    /// Resets, fills both slots, and reads location_id before activity_id, matching their slot
    /// indexes.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField tmpField = null;
        tmpField = m_field_list[0];
        location_id = tmpField.int32_value;
        tmpField = m_field_list[1];
        activity_id = tmpField.int32_value;
    }
} // class Proto50102008
}
