/*
 * Defines pooled message classes that move values between public members and a slot list named
 * m_field_list, which every class inherits from ProtoMessage. Each constructor sets m_field_size,
 * calls init_fields and then reset, so the slots exist before reset gives each one a type tag and
 * a default value. Serialize copies the members into their slots and then calls serialize_stream.
 * Deserialize calls reset first, lets unserialize_stream fill the slots, then copies the slot
 * values back into the members and sets every object slot to null so the member alone holds the
 * decoded value. Dispose passes the instance to ProtoFactory.recycle_instance under its own class
 * name.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
#region Proto80101401 : ProtoMessage
// message fieldCount(2)
// message name : Proto80101401
// message remark : 通知情缘显示状态
// proto declaration :
// optional ProtoWeddingIcon wedding_info = 1; //情缘显示数据
// optional int32 is_show = 2; //若非正常情缘情况下 表示是否显示 1-显示 0-隐藏
public class Proto80101401 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// The factory creates the object by type name and the result is cast with as, so the member is
    /// null if the factory returns anything other than a ProtoWeddingIcon. reset covers that case
    /// by asking the factory again.
    /// </summary>
    public ProtoWeddingIcon wedding_info = ProtoFactory.Instance().create_instance( "ProtoWeddingIcon" ) as ProtoWeddingIcon;
    /// <summary>
    /// is_show lives in slot index 1, the second declared field, as a plain int32 value.
    /// </summary>
    public int is_show;
    /// <summary>
    /// The slot count is set before init_fields runs, and reset runs last, because reset indexes
    /// m_field_list[0] and m_field_list[1] directly. Indexing would fail if those slots did not
    /// exist yet.
    /// </summary>
    public Proto80101401()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // Slot 0 gets tag 8 and the type name ProtoWeddingIcon. Every single nested-message field
        // in this file uses that tag and name pairing.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 8;
        field.field_type_name = "ProtoWeddingIcon";
        // An existing child is reset in place rather than replaced, so the member and the slot
        // keep sharing one object. The factory is called again only when the member is null.
        if( wedding_info != null )
        {
            wedding_info.reset();
        }
        else
        {
            wedding_info = ProtoFactory.Instance().create_instance( "ProtoWeddingIcon" ) as ProtoWeddingIcon;
        }
        // The slot has to be pointed back at the member here, because Deserialize sets it to null
        // after taking the decoded value out of it.
        field.object_value = wedding_info;
        field = m_field_list[ 1 ];
        field.field_type = 1;
        // The slot and the member are both set back to 0, so a reused instance reports is_show as
        // 0 until new data arrives.
        field.int32_value = 0;
        is_show = 0;
    }
    public void Dispose()
    {
        // The instance goes back to the factory under the name Proto80101401 without being cleared
        // here. Any later Deserialize starts by calling reset.
        ProtoFactory.Instance().recycle_instance<Proto80101401>( "Proto80101401", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        // serialize_stream receives only the stream, so the current member values must already be
        // in m_field_list before it is called. These assignments copy the public fields into their
        // slots each time.
        m_field_list[ 0 ].object_value = wedding_info;
        m_field_list[ 1 ].int32_value = is_show;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        // reset runs before decoding so that values from an earlier use of this pooled instance
        // are cleared before unserialize_stream starts filling slots.
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        // The child the member currently holds is disposed before the object from the slot takes
        // its place. The as cast leaves wedding_info null if the slot holds some other type.
        if( wedding_info != null )
        {
            wedding_info.Dispose();
        }
        wedding_info = field.object_value as ProtoWeddingIcon;
        // Setting the slot to null leaves wedding_info as the only holder of the decoded object.
        // reset links the slot to it again on the next use.
        field.object_value = null;
        field = m_field_list[ 1 ];
        is_show = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto80400180 : ProtoMessage
// message fieldCount(3)
// message name : Proto80400180
// message remark : 队伍成员设置小头像 
// proto declaration :
// repeated int32 show_list = 1; //角色id
// repeated int32 hide_list = 2; //角色id
// repeated ProtoPairObj icon_type = 3;  //头像框
public class Proto80400180 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// The two repeated int32 fields are plain List&lt;Int32&gt; values. Their elements need no
    /// disposal, so reset only clears them.
    /// </summary>
    public List<Int32> show_list = new List<Int32>();
    public List<Int32> hide_list = new List<Int32>();
    public List<ProtoPairObj> icon_type = new List<ProtoPairObj>();
    public Proto80400180()
    {
        m_field_size = 3;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // Tag 101 appears on every List<Int32> slot in this file, and these slots carry no type
        // name.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 101;
        show_list.Clear();
        // On the first reset the slot is null and receives show_list itself. On later resets, a
        // slot that still holds a list has that list cleared instead of being relinked. After a
        // Deserialize the slot is null, so it is relinked to the list Deserialize took over.
        if( field.object_value == null )
        {
            field.object_value = show_list;
        }
        else
        {
            ( field.object_value as System.Collections.IList ).Clear();
        }
        field = m_field_list[ 1 ];
        field.field_type = 101;
        hide_list.Clear();
        if( field.object_value == null )
        {
            field.object_value = hide_list;
        }
        else
        {
            ( field.object_value as System.Collections.IList ).Clear();
        }
        // Tag 108 with a type name marks a repeated field whose elements are nested messages, here
        // ProtoPairObj.
        field = m_field_list[ 2 ];
        field.field_type = 108;
        field.field_type_name = "ProtoPairObj";
        // Each ProtoPairObj element is disposed before the list is cleared, so every element goes
        // through its own Dispose instead of being dropped. The int lists above need no loop like
        // this.
        if( icon_type != null && icon_type.Count > 0 )
        {
            for( int i = 0; i < icon_type.Count; i++ )
            {
                icon_type[ i ].Dispose();
            }
            icon_type.Clear();
        }
        if( field.object_value == null )
        {
            field.object_value = icon_type;
        }
        else
        {
            ( field.object_value as System.Collections.IList ).Clear();
        }
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400180>( "Proto80400180", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        // All three lists are passed by reference, so during serialize_stream each slot and its
        // member refer to the same list.
        m_field_list[ 0 ].object_value = show_list;
        m_field_list[ 1 ].object_value = hide_list;
        m_field_list[ 2 ].object_value = icon_type;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        System.Collections.IList ilist = null;
        field = m_field_list[ 0 ];
        // The decoded int list replaces the member outright instead of being copied element by
        // element. The slot is then set to null so show_list is the only holder of that list.
        show_list = field.object_value as List<Int32>;
        field.object_value = null;
        field = m_field_list[ 1 ];
        hide_list = field.object_value as List<Int32>;
        field.object_value = null;
        field = m_field_list[ 2 ];
        // Repeated message fields are handled differently from int lists. Each element of the
        // decoded list is added to icon_type, and the decoded list is then cleared so its elements
        // are reachable only through icon_type.
        ilist = field.object_value as System.Collections.IList;
        field.object_value = null;
        // If the slot does not hold an IList, ilist is null and icon_type stays as reset left it,
        // which is empty.
        if( ilist != null )
        {
            for( int i = 0; i < ilist.Count; i++ )
            {
                icon_type.Add( ilist[ i ] as ProtoPairObj );
            }
            ilist.Clear();
        }
    }
    // end implement ProtoMessage
}
#endregion
#region Proto50101405 : ProtoMessage
// message fieldCount(1)
// message name : Proto50101405
// message remark : 同步情缘结婚界面信息
// proto declaration :
// optional ProtoWedKeepsake keepsake_info = 1;  //婚礼彩签
public class Proto50101405 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// The keepsake child comes from the factory by type name, just as the other single
    /// nested-message members in this file do.
    /// </summary>
    public ProtoWedKeepsake keepsake_info = ProtoFactory.Instance().create_instance( "ProtoWedKeepsake" ) as ProtoWedKeepsake;
    public Proto50101405()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // This is the same single-object pattern: tag 8 with the ProtoWedKeepsake name, then the
        // held object is reset in place, or a new one is created if the member is null.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 8;
        field.field_type_name = "ProtoWedKeepsake";
        if( keepsake_info != null )
        {
            keepsake_info.reset();
        }
        else
        {
            keepsake_info = ProtoFactory.Instance().create_instance( "ProtoWedKeepsake" ) as ProtoWedKeepsake;
        }
        // Slot 0 and keepsake_info end up as the same object, and Serialize relies on that when it
        // writes the slot back.
        field.object_value = keepsake_info;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50101405>( "Proto50101405", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        // The assignment is repeated before every serialize, because a caller may have replaced
        // keepsake_info with a different object since the last reset.
        m_field_list[ 0 ].object_value = keepsake_info;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        // The current keepsake is disposed before being replaced by the slot's decoded object. If
        // the cast fails, keepsake_info becomes null until the next reset creates one.
        if( keepsake_info != null )
        {
            keepsake_info.Dispose();
        }
        keepsake_info = field.object_value as ProtoWedKeepsake;
        field.object_value = null;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto80401405 : ProtoMessage
// message fieldCount(1)
// message name : Proto80401405
// message remark : 推送情缘主礼金宾客列表
// proto declaration :
// repeated ProtoRoleInfo guest_list = 1; // 宾客信息
public class Proto80401405 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// Holds one entry per guest; each element is a ProtoRoleInfo, which is disposed individually
    /// when the message is reset.
    /// </summary>
    public List<ProtoRoleInfo> guest_list = new List<ProtoRoleInfo>();
    public Proto80401405()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 108;
        field.field_type_name = "ProtoRoleInfo";
        // Elements are disposed only when the list is non-empty; a null or empty guest_list skips
        // the loop. For three guests, Dispose is called three times and the list is then cleared.
        if( guest_list != null && guest_list.Count > 0 )
        {
            for( int i = 0; i < guest_list.Count; i++ )
            {
                guest_list[ i ].Dispose();
            }
            guest_list.Clear();
        }
        // The slot is linked to guest_list only when it is null. Otherwise whatever list the slot
        // still holds is cleared.
        if( field.object_value == null )
        {
            field.object_value = guest_list;
        }
        else
        {
            ( field.object_value as System.Collections.IList ).Clear();
        }
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80401405>( "Proto80401405", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].object_value = guest_list;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        System.Collections.IList ilist = null;
        field = m_field_list[ 0 ];
        // The decoded list is taken out of the slot and the slot is set to null before the
        // elements are copied, so reset can relink the slot later.
        ilist = field.object_value as System.Collections.IList;
        field.object_value = null;
        if( ilist != null )
        {
            for( int i = 0; i < ilist.Count; i++ )
            {
                // Each element is cast with as, so an element of another type is added as null
                // instead of throwing.
                guest_list.Add( ilist[ i ] as ProtoRoleInfo );
            }
            ilist.Clear();
        }
    }
    // end implement ProtoMessage
}
#endregion
#region Proto51401818 : ProtoMessage
// message fieldCount(5)
// message name : Proto51401818
// message remark : 同步连续签到活动信息
// proto declaration :
// optional int32 cur_day = 1; //当前显示的签到日期
// optional int32 remain_days = 2; //剩余补签
// optional int32 receive_state = 3; //当前日期是否领取 1-可领取 2-已领取
// optional int32 activate_state = 4; //当前日期是否可补签 1-可补签 2-不可补签 
// optional int32 open_state = 5; // 活动开启状态 1-开启 2-结束
public class Proto51401818 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// All five members are int32 values stored in slots 0 to 4 in declaration order, from cur_day
    /// to open_state.
    /// </summary>
    public int cur_day;
    public int remain_days;
    public int receive_state;
    public int activate_state;
    public int open_state;
    public Proto51401818()
    {
        m_field_size = 5;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // Each slot is tagged 1 and zeroed together with its member. Slot index n carries declared
        // field number n+1, so cur_day is slot 0 and open_state is slot 4.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        cur_day = 0;
        field = m_field_list[ 1 ];
        field.field_type = 1;
        field.int32_value = 0;
        remain_days = 0;
        field = m_field_list[ 2 ];
        field.field_type = 1;
        field.int32_value = 0;
        receive_state = 0;
        field = m_field_list[ 3 ];
        field.field_type = 1;
        field.int32_value = 0;
        activate_state = 0;
        field = m_field_list[ 4 ];
        field.field_type = 1;
        field.int32_value = 0;
        open_state = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51401818>( "Proto51401818", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        // Each member goes into the same slot index that reset used for it. Swapping two lines
        // would send cur_day where remain_days is expected.
        m_field_list[ 0 ].int32_value = cur_day;
        m_field_list[ 1 ].int32_value = remain_days;
        m_field_list[ 2 ].int32_value = receive_state;
        m_field_list[ 3 ].int32_value = activate_state;
        m_field_list[ 4 ].int32_value = open_state;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        // After reset every state member is 0. A slot that unserialize_stream does not fill
        // therefore reads back as 0, which matches none of the 1 and 2 codes listed for these
        // fields.
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        cur_day = field.int32_value;
        field = m_field_list[ 1 ];
        remain_days = field.int32_value;
        field = m_field_list[ 2 ];
        receive_state = field.int32_value;
        field = m_field_list[ 3 ];
        activate_state = field.int32_value;
        field = m_field_list[ 4 ];
        open_state = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto51400015 : ProtoMessage
// message fieldCount(2)
// message name : Proto51400015
// message remark : 更新单条活动信息
// proto declaration :
// optional PActTypeItem act_item = 1; 
// optional int32 recharge_total = 2; 
public class Proto51400015 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// The activity entry is a single nested message held as a member, while recharge_total is a
    /// separate int32 in slot 1.
    /// </summary>
    public PActTypeItem act_item = ProtoFactory.Instance().create_instance( "PActTypeItem" ) as PActTypeItem;
    public int recharge_total;
    public Proto51400015()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // This follows the same pattern as the other single nested fields: tag 8 with the
        // PActTypeItem name, then the held item is reset, or a new one is created if it is null.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 8;
        field.field_type_name = "PActTypeItem";
        if( act_item != null )
        {
            act_item.reset();
        }
        else
        {
            act_item = ProtoFactory.Instance().create_instance( "PActTypeItem" ) as PActTypeItem;
        }
        field.object_value = act_item;
        field = m_field_list[ 1 ];
        field.field_type = 1;
        field.int32_value = 0;
        recharge_total = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51400015>( "Proto51400015", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        // Slot 0 gets the object reference, while slot 1 gets the integer through int32_value.
        m_field_list[ 0 ].object_value = act_item;
        m_field_list[ 1 ].int32_value = recharge_total;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        // The held act_item is disposed before the slot's decoded item takes its place, so the old
        // object passes through its own Dispose.
        if( act_item != null )
        {
            act_item.Dispose();
        }
        act_item = field.object_value as PActTypeItem;
        field.object_value = null;
        field = m_field_list[ 1 ];
        // recharge_total is read after the object slot has been set to null. The two slots are
        // independent, so the order between them does not matter.
        recharge_total = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto51400016 : ProtoMessage
// message fieldCount(1)
// message name : Proto51400016
// message remark : 签到派发奖励 
// proto declaration :
// optional int32 item_id = 1;  
public class Proto51400016 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// The only payload is one int32 in slot 0.
    /// </summary>
    public int item_id;
    public Proto51400016()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // Resetting zeroes both the slot and item_id, so a recycled instance that is serialized
        // without being filled in sends 0.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        item_id = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51400016>( "Proto51400016", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].int32_value = item_id;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        // The usual order of reset, then unserialize_stream, then copy-back applies even for a
        // single field.
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        item_id = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto81401706 : ProtoMessage
// message fieldCount(1)
// message name : Proto81401706
// message remark : 更新精彩活动状态
// proto declaration :
// repeated ProtoThreeObj event_status = 1;  //精彩活动
public class Proto81401706 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// Each element is a ProtoThreeObj. The same type appears as a single field in Proto10100206,
    /// but here it is repeated.
    /// </summary>
    public List<ProtoThreeObj> event_status = new List<ProtoThreeObj>();
    public Proto81401706()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 108;
        field.field_type_name = "ProtoThreeObj";
        // Before clearing, reset disposes every element left over from the last decode, so
        // elements are not carried into the next message.
        if( event_status != null && event_status.Count > 0 )
        {
            for( int i = 0; i < event_status.Count; i++ )
            {
                event_status[ i ].Dispose();
            }
            event_status.Clear();
        }
        if( field.object_value == null )
        {
            field.object_value = event_status;
        }
        else
        {
            ( field.object_value as System.Collections.IList ).Clear();
        }
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto81401706>( "Proto81401706", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].object_value = event_status;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        System.Collections.IList ilist = null;
        field = m_field_list[ 0 ];
        // The slot's list is taken and the slot set to null. Its elements are then moved into
        // event_status, and the source list is cleared after the loop.
        ilist = field.object_value as System.Collections.IList;
        field.object_value = null;
        if( ilist != null )
        {
            for( int i = 0; i < ilist.Count; i++ )
            {
                event_status.Add( ilist[ i ] as ProtoThreeObj );
            }
            ilist.Clear();
        }
    }
    // end implement ProtoMessage
}
#endregion
#region Proto10100206 : ProtoMessage
// message fieldCount(1)
// message name : Proto10100206
// message remark : 签到补签
// proto declaration :
// optional ProtoThreeObj event_status = 1;
public class Proto10100206 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// Unlike Proto81401706, event_status here is a single object under tag 8 rather than a list
    /// under tag 108.
    /// </summary>
    public ProtoThreeObj event_status = ProtoFactory.Instance().create_instance( "ProtoThreeObj" ) as ProtoThreeObj;
    public Proto10100206()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // The held ProtoThreeObj is reset in place, or created through the factory if it is null,
        // and slot 0 then points at it.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 8;
        field.field_type_name = "ProtoThreeObj";
        if( event_status != null )
        {
            event_status.reset();
        }
        else
        {
            event_status = ProtoFactory.Instance().create_instance( "ProtoThreeObj" ) as ProtoThreeObj;
        }
        field.object_value = event_status;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10100206>( "Proto10100206", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].object_value = event_status;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        // The current event_status is disposed before the decoded one is taken from the slot, so
        // only one object is held at a time.
        if( event_status != null )
        {
            event_status.Dispose();
        }
        event_status = field.object_value as ProtoThreeObj;
        field.object_value = null;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto80401406 : ProtoMessage
// message fieldCount(2)
// message name : Proto80401406
// message remark : 情缘使用烟花 
// proto declaration :
// optional int32 firework_type = 1; // 烟花类型
// optional int64 use_id = 2; // 使用对象
public class Proto80401406 : ProtoMessage, IDisposable, IObjectInPool
{
    public int firework_type;
    /// <summary>
    /// use_id is the only 64-bit member in this message.
    /// </summary>
    public long use_id;
    public Proto80401406()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        firework_type = 0;
        field = m_field_list[ 1 ];
        // Slot 1 carries tag 2 and its value moves through int64_value rather than int32_value.
        // Every long member in this file is stored this way.
        field.field_type = 2;
        field.int64_value = 0;
        use_id = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80401406>( "Proto80401406", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].int32_value = firework_type;
        // The long value must go into int64_value. Writing it to int32_value would not compile
        // without a narrowing cast.
        m_field_list[ 1 ].int64_value = use_id;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        firework_type = field.int32_value;
        field = m_field_list[ 1 ];
        // The value is read back from int64_value, the same slot property Serialize wrote to.
        use_id = field.int64_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto81400206 : ProtoMessage
// message fieldCount(11)
// message name : Proto81400206
// message remark : 更新任务
// proto declaration :
// optional int32 cmd = 1; // 命令
// optional int32 task_id = 2; // 任务id 
// optional int32 type = 3; // 任务类型 1-日常 2-傲视天地 3..
// optional int32 status = 4; // 任务接受状态 1-可接受 2-已接受
// optional int32 cond_type = 5; // 完成条件类型 1-击杀妖兽 2-击杀高手 3-师门举荐
// optional int32 cond_index = 6; // 条件的索引 cond_type=2时为 virtual_pworld_idx
// optional int32 cond_id = 7; // 要杀的怪物ID 
// optional int64 time = 8; // 任务完成时间
// optional int32 timeout = 9; // 任务失败to
// optional int32 cur_value = 10; // 当前进度
// optional int32 final_value = 11; // 目标进度
public class Proto81400206 : ProtoMessage, IDisposable, IObjectInPool
{
    public int cmd;
    public int task_id;
    public int type;
    public int status;
    public int cond_type;
    public int cond_index;
    public int cond_id;
    /// <summary>
    /// time is the only 64-bit member of the eleven, so it alone uses tag 2 and int64_value.
    /// </summary>
    public long time;
    public int timeout;
    public int cur_value;
    public int final_value;
    public Proto81400206()
    {
        m_field_size = 11;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // Eleven slots are reset in declaration order. Ten get tag 1 and int32_value 0; slot 7
        // (time) gets tag 2 and int64_value 0.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        cmd = 0;
        field = m_field_list[ 1 ];
        field.field_type = 1;
        field.int32_value = 0;
        task_id = 0;
        field = m_field_list[ 2 ];
        field.field_type = 1;
        field.int32_value = 0;
        type = 0;
        field = m_field_list[ 3 ];
        field.field_type = 1;
        field.int32_value = 0;
        status = 0;
        field = m_field_list[ 4 ];
        field.field_type = 1;
        field.int32_value = 0;
        cond_type = 0;
        field = m_field_list[ 5 ];
        field.field_type = 1;
        field.int32_value = 0;
        cond_index = 0;
        field = m_field_list[ 6 ];
        field.field_type = 1;
        field.int32_value = 0;
        cond_id = 0;
        field = m_field_list[ 7 ];
        field.field_type = 2;
        field.int64_value = 0;
        time = 0;
        field = m_field_list[ 8 ];
        field.field_type = 1;
        field.int32_value = 0;
        timeout = 0;
        field = m_field_list[ 9 ];
        field.field_type = 1;
        field.int32_value = 0;
        cur_value = 0;
        field = m_field_list[ 10 ];
        field.field_type = 1;
        field.int32_value = 0;
        final_value = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto81400206>( "Proto81400206", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        // The slot index for each member is its declared field number minus one. For example,
        // final_value, field 11, goes to m_field_list[10].
        m_field_list[ 0 ].int32_value = cmd;
        m_field_list[ 1 ].int32_value = task_id;
        m_field_list[ 2 ].int32_value = type;
        m_field_list[ 3 ].int32_value = status;
        m_field_list[ 4 ].int32_value = cond_type;
        m_field_list[ 5 ].int32_value = cond_index;
        m_field_list[ 6 ].int32_value = cond_id;
        m_field_list[ 7 ].int64_value = time;
        m_field_list[ 8 ].int32_value = timeout;
        m_field_list[ 9 ].int32_value = cur_value;
        m_field_list[ 10 ].int32_value = final_value;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        cmd = field.int32_value;
        field = m_field_list[ 1 ];
        task_id = field.int32_value;
        field = m_field_list[ 2 ];
        type = field.int32_value;
        field = m_field_list[ 3 ];
        status = field.int32_value;
        field = m_field_list[ 4 ];
        cond_type = field.int32_value;
        field = m_field_list[ 5 ];
        cond_index = field.int32_value;
        field = m_field_list[ 6 ];
        cond_id = field.int32_value;
        // Slot 7 is read through int64_value to match the tag reset gave it. The other slots are
        // all read through int32_value.
        field = m_field_list[ 7 ];
        time = field.int64_value;
        field = m_field_list[ 8 ];
        timeout = field.int32_value;
        field = m_field_list[ 9 ];
        cur_value = field.int32_value;
        field = m_field_list[ 10 ];
        final_value = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto81409002 : ProtoMessage
// message fieldCount(1)
// message name : Proto81409002
// message remark : 自动寻找仙侣
// proto declaration :
// optional int32 fairy_type = 1; // 仙侣类型
public class Proto81409002 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// The one int32 member, in slot 0.
    /// </summary>
    public int fairy_type;
    public Proto81409002()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // The slot and the member are both zeroed, so a fresh or recycled instance starts with
        // fairy_type 0.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        fairy_type = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto81409002>( "Proto81409002", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        // The member is copied into the slot before serialize_stream so that the current value is
        // the one encoded.
        m_field_list[ 0 ].int32_value = fairy_type;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        fairy_type = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto10101407 : ProtoMessage
// message fieldCount(1)
// message name : Proto10101407
// message remark : 打开跨服情缘对话框
// proto declaration :
// optional int32 open_panel = 1;   // 0关闭所有面板 1打开预约面板 2打开教官面板
public class Proto10101407 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// The declaration lists 0, 1 and 2 as the meanings for open_panel. Because reset sets 0, a
    /// recycled instance that is sent without being filled in carries 0.
    /// </summary>
    public int open_panel;
    public Proto10101407()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // The slot is tagged 1 and zeroed together with the member.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        open_panel = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10101407>( "Proto10101407", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].int32_value = open_panel;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        // The decoded int32 is copied directly with no range check, so any value the stream
        // carries ends up in open_panel.
        open_panel = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto51403201 : ProtoMessage
// message fieldCount(3)
// message name : Proto51403201
// message remark : 神王列表
// proto declaration :
// repeated ProtoGodMaster masters = 1; // 可帮助的神王列表
// optional int32 helped_count = 2; // 剩余次数
// optional int32 helped_total = 3; // 总次数
public class Proto51403201 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// A repeated nested-message list followed by two int32 counters, stored in slots 0, 1 and 2.
    /// </summary>
    public List<ProtoGodMaster> masters = new List<ProtoGodMaster>();
    public int helped_count;
    public int helped_total;
    public Proto51403201()
    {
        m_field_size = 3;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // The list slot is handled first: every ProtoGodMaster left over from before is disposed
        // and the list cleared. Then the slot is either linked to masters or its own list is
        // cleared.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 108;
        field.field_type_name = "ProtoGodMaster";
        if( masters != null && masters.Count > 0 )
        {
            for( int i = 0; i < masters.Count; i++ )
            {
                masters[ i ].Dispose();
            }
            masters.Clear();
        }
        if( field.object_value == null )
        {
            field.object_value = masters;
        }
        else
        {
            ( field.object_value as System.Collections.IList ).Clear();
        }
        // The two counters are then zeroed in their own slots, independently of the list.
        field = m_field_list[ 1 ];
        field.field_type = 1;
        field.int32_value = 0;
        helped_count = 0;
        field = m_field_list[ 2 ];
        field.field_type = 1;
        field.int32_value = 0;
        helped_total = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51403201>( "Proto51403201", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].object_value = masters;
        m_field_list[ 1 ].int32_value = helped_count;
        m_field_list[ 2 ].int32_value = helped_total;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        System.Collections.IList ilist = null;
        field = m_field_list[ 0 ];
        // The slot is taken and set to null before the elements are appended to masters. The
        // source list is cleared afterwards.
        ilist = field.object_value as System.Collections.IList;
        field.object_value = null;
        if( ilist != null )
        {
            for( int i = 0; i < ilist.Count; i++ )
            {
                masters.Add( ilist[ i ] as ProtoGodMaster );
            }
            ilist.Clear();
        }
        // The counters are read only after the list has been processed. Each one comes straight
        // from its int32 slot.
        field = m_field_list[ 1 ];
        helped_count = field.int32_value;
        field = m_field_list[ 2 ];
        helped_total = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto11403202 : ProtoMessage
// message fieldCount(2)
// message name : Proto11403202
// message remark : 擂台赛打开神王界面
// proto declaration :
// optional int32 master_id = 1; // 神王id
// optional bool help = 2; // 是否帮助
public class Proto11403202 : ProtoMessage, IDisposable, IObjectInPool
{
    public int master_id;
    /// <summary>
    /// A bool member, stored in the slot as an int32.
    /// </summary>
    public bool help;
    public Proto11403202()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        master_id = 0;
        field = m_field_list[ 1 ];
        // Slot 1 gets tag 10, which is used for bool fields in this file, but the value still goes
        // through int32_value, starting at 0 for false.
        field.field_type = 10;
        field.int32_value = 0;
        help = false;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11403202>( "Proto11403202", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].int32_value = master_id;
        // true is written as 1 and false as 0.
        m_field_list[ 1 ].int32_value = help? 1: 0;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        master_id = field.int32_value;
        field = m_field_list[ 1 ];
        // Any nonzero value reads as true, so a slot value of 1 or 2 both set help. Only 0 gives
        // false.
        help = field.int32_value==0? false: true;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto11403203 : ProtoMessage
// message fieldCount(2)
// message name : Proto11403203
// message remark : 擂台赛打开装备进阶
// proto declaration :
// optional int32 master_id = 1; // 神王id
// optional int32 pack_index = 2; // 装备索引
public class Proto11403203 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// Two int32 members in slots 0 and 1.
    /// </summary>
    public int master_id;
    public int pack_index;
    public Proto11403203()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // Both slots are tagged 1 and zeroed along with their members.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        master_id = 0;
        field = m_field_list[ 1 ];
        field.field_type = 1;
        field.int32_value = 0;
        pack_index = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11403203>( "Proto11403203", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        // master_id goes to slot 0 and pack_index to slot 1, following the declared field numbers
        // 1 and 2.
        m_field_list[ 0 ].int32_value = master_id;
        m_field_list[ 1 ].int32_value = pack_index;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        master_id = field.int32_value;
        field = m_field_list[ 1 ];
        pack_index = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto11403204 : ProtoMessage
// message fieldCount(2)
// message name : Proto11403204
// message remark : 请求装备进阶界面
// proto declaration :
// optional int32 master_id = 1; // 神王id
// repeated int32 part = 2; // 装备部位
public class Proto11403204 : ProtoMessage, IDisposable, IObjectInPool
{
    public int master_id;
    /// <summary>
    /// In this message part is a repeated int32 list. In Proto11403205 the same name is a single
    /// int.
    /// </summary>
    public List<Int32> part = new List<Int32>();
    public Proto11403204()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        master_id = 0;
        // The list slot gets tag 101. part is cleared, and the slot is either linked to it or has
        // its own list cleared.
        field = m_field_list[ 1 ];
        field.field_type = 101;
        part.Clear();
        if( field.object_value == null )
        {
            field.object_value = part;
        }
        else
        {
            ( field.object_value as System.Collections.IList ).Clear();
        }
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11403204>( "Proto11403204", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].int32_value = master_id;
        m_field_list[ 1 ].object_value = part;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        master_id = field.int32_value;
        field = m_field_list[ 1 ];
        // As with the other int lists, the decoded list replaces part entirely, and the slot is
        // set to null so part is its only holder.
        part = field.object_value as List<Int32>;
        field.object_value = null;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto11403205 : ProtoMessage
// message fieldCount(4)
// message name : Proto11403205
// message remark : 请求装备进阶
// proto declaration :
// optional int32 master_id = 1; 
// optional int32 part = 2; 
// repeated ProtoPairObj pack_index = 3; 
// optional bool double_intensify = 4; // 双倍强化
public class Proto11403205 : ProtoMessage, IDisposable, IObjectInPool
{
    public int master_id;
    /// <summary>
    /// Here part is a single int32 in slot 1, unlike the list of the same name in Proto11403204.
    /// </summary>
    public int part;
    /// <summary>
    /// Despite its name, pack_index is a list of ProtoPairObj messages, handled under tag 108.
    /// </summary>
    public List<ProtoPairObj> pack_index = new List<ProtoPairObj>();
    public bool double_intensify;
    public Proto11403205()
    {
        m_field_size = 4;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        master_id = 0;
        field = m_field_list[ 1 ];
        field.field_type = 1;
        field.int32_value = 0;
        part = 0;
        // Leftover ProtoPairObj elements are disposed and the list cleared before the slot is
        // linked to it or has its own list cleared.
        field = m_field_list[ 2 ];
        field.field_type = 108;
        field.field_type_name = "ProtoPairObj";
        if( pack_index != null && pack_index.Count > 0 )
        {
            for( int i = 0; i < pack_index.Count; i++ )
            {
                pack_index[ i ].Dispose();
            }
            pack_index.Clear();
        }
        if( field.object_value == null )
        {
            field.object_value = pack_index;
        }
        else
        {
            ( field.object_value as System.Collections.IList ).Clear();
        }
        // The bool in slot 3 is tagged 10 and starts at int32 0, meaning false.
        field = m_field_list[ 3 ];
        field.field_type = 10;
        field.int32_value = 0;
        double_intensify = false;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11403205>( "Proto11403205", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].int32_value = master_id;
        m_field_list[ 1 ].int32_value = part;
        m_field_list[ 2 ].object_value = pack_index;
        // double_intensify is written as 1 or 0 into the int32 slot.
        m_field_list[ 3 ].int32_value = double_intensify? 1: 0;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        System.Collections.IList ilist = null;
        field = m_field_list[ 0 ];
        master_id = field.int32_value;
        field = m_field_list[ 1 ];
        part = field.int32_value;
        // The message-list slot is emptied into pack_index in the same way as the other repeated
        // message fields, and the slot is set to null.
        field = m_field_list[ 2 ];
        ilist = field.object_value as System.Collections.IList;
        field.object_value = null;
        if( ilist != null )
        {
            for( int i = 0; i < ilist.Count; i++ )
            {
                pack_index.Add( ilist[ i ] as ProtoPairObj );
            }
            ilist.Clear();
        }
        field = m_field_list[ 3 ];
        // Any nonzero slot value turns double_intensify on; only 0 leaves it false.
        double_intensify = field.int32_value==0? false: true;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto51403205 : ProtoMessage
// message fieldCount(2)
// message name : Proto51403205
// message remark : 请求装备进阶
// proto declaration :
// optional int32 pre_level = 1; 
// optional int32 cur_level = 2; 
public class Proto51403205 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// Two int32 levels. Slot 0 holds pre_level and slot 1 holds cur_level.
    /// </summary>
    public int pre_level;
    public int cur_level;
    public Proto51403205()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 1;
        field.int32_value = 0;
        pre_level = 0;
        field = m_field_list[ 1 ];
        field.field_type = 1;
        field.int32_value = 0;
        cur_level = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51403205>( "Proto51403205", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        // The members are copied into their slots in declaration order just before encoding.
        m_field_list[ 0 ].int32_value = pre_level;
        m_field_list[ 1 ].int32_value = cur_level;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        field = m_field_list[ 0 ];
        pre_level = field.int32_value;
        field = m_field_list[ 1 ];
        cur_level = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
#region Proto51400021 : ProtoMessage
// message fieldCount(4)
// message name : Proto51400021
// message remark : 海贝许愿初始化返回
// proto declaration :
// repeated PActTypeItem act_item_list = 1;  //活动列表
// optional int32 cur_hai_point = 2; // 当前海贝数
// optional int32 cur_cost_gold = 3; // 本次花费钻石数
// optional int32 cost_type = 4; // 消耗类型 0-钻石 1-魔晶
public class Proto51400021 : ProtoMessage, IDisposable, IObjectInPool
{
    /// <summary>
    /// A repeated PActTypeItem list in slot 0, followed by three int32 values in slots 1 to 3.
    /// </summary>
    public List<PActTypeItem> act_item_list = new List<PActTypeItem>();
    public int cur_hai_point;
    public int cur_cost_gold;
    public int cost_type;
    public Proto51400021()
    {
        m_field_size = 4;
        init_fields();
        reset();
    }
    // start implement IObjectInPool 
    public void reset()
    {
        // Each leftover PActTypeItem is disposed before the list is cleared and relinked, so items
        // from a previous decode do not leak into the next message.
        ProtoField field = m_field_list[ 0 ];
        field.field_type = 108;
        field.field_type_name = "PActTypeItem";
        if( act_item_list != null && act_item_list.Count > 0 )
        {
            for( int i = 0; i < act_item_list.Count; i++ )
            {
                act_item_list[ i ].Dispose();
            }
            act_item_list.Clear();
        }
        if( field.object_value == null )
        {
            field.object_value = act_item_list;
        }
        else
        {
            ( field.object_value as System.Collections.IList ).Clear();
        }
        // The three int32 slots are zeroed, so cost_type reads as 0 after a reset.
        field = m_field_list[ 1 ];
        field.field_type = 1;
        field.int32_value = 0;
        cur_hai_point = 0;
        field = m_field_list[ 2 ];
        field.field_type = 1;
        field.int32_value = 0;
        cur_cost_gold = 0;
        field = m_field_list[ 3 ];
        field.field_type = 1;
        field.int32_value = 0;
        cost_type = 0;
    }
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51400021>( "Proto51400021", this );
    }
    // end implement IObjectInPool

    // start implement ProtoMessage
    public override void Serialize( ProtoWriterStream stream )
    {
        m_field_list[ 0 ].object_value = act_item_list;
        m_field_list[ 1 ].int32_value = cur_hai_point;
        m_field_list[ 2 ].int32_value = cur_cost_gold;
        m_field_list[ 3 ].int32_value = cost_type;
        serialize_stream( stream );
    }
    public override void Deserialize( ProtoReaderStream stream )
    {
        reset();
        unserialize_stream( stream );
        ProtoField field = null;
        System.Collections.IList ilist = null;
        // The decoded activity list is taken from the slot, the slot set to null, and each element
        // cast to PActTypeItem and added to act_item_list.
        field = m_field_list[ 0 ];
        ilist = field.object_value as System.Collections.IList;
        field.object_value = null;
        if( ilist != null )
        {
            for( int i = 0; i < ilist.Count; i++ )
            {
                act_item_list.Add( ilist[ i ] as PActTypeItem );
            }
            ilist.Clear();
        }
        // The three counters are copied from their int32 slots after the list has been moved.
        field = m_field_list[ 1 ];
        cur_hai_point = field.int32_value;
        field = m_field_list[ 2 ];
        cur_cost_gold = field.int32_value;
        field = m_field_list[ 3 ];
        cost_type = field.int32_value;
    }
    // end implement ProtoMessage
}
#endregion
}
