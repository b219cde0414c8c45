/*
 * Moves four int values and two lists of nested records between Lua-facing public members and six
 * indexed ProtoField slots that serialize_stream and unserialize_stream work on. The constructor
 * sizes and builds the slots, then calls reset. reset zeroes the ints and, for each list, disposes
 * and clears the old elements before linking the slot to a list object. Serialize copies members
 * into slots 0 to 5 and writes. Deserialize resets, reads, copies the ints back and moves each
 * parsed list's items into the public lists. Dispose hands the whole message to the factory pool
 * by class name instead of releasing it.
 */
using System.Collections;
using System.Collections.Generic;

//@reference file GameCmds.proto

namespace Proto
{
    public class Proto51403601 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int is_show;
        public int current_lvl;
        public int have_value;
        public int obtain_value;
        public List<ProtoMilitaryRewardsInfo> rewards_info = new List<ProtoMilitaryRewardsInfo>();
        public List<ProtoMilitaryEnventInfo> envent_info = new List<ProtoMilitaryEnventInfo>();
        public Proto51403601()
        {
            m_field_size = 6;
            init_fields();
            reset();
        }
        // lua use this func to reset class field
        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            this.is_show = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.current_lvl = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.have_value = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            this.obtain_value = 0;

            field = m_field_list[4];
            field.field_type = 108;
            field.field_type_name = "ProtoMilitaryRewardsInfo";
            // Each old element is disposed before Clear, so nested records pass through their own
            // Dispose rather than being dropped with the list. A null or empty list skips this.
            if(this.rewards_info != null && this.rewards_info.Count > 0)
            {
                for(int i = 0 ; i < this.rewards_info.Count; i++)
                {
                    this.rewards_info[i].Dispose();
                }
                this.rewards_info.Clear();
            }
            // If no list is attached, as after Deserialize detached one, the slot is pointed back
            // at rewards_info. If a list is attached, it is only emptied and its items are not
            // disposed.
            if(field.object_value == null)
            {
                field.object_value = this.rewards_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[5];
            field.field_type = 108;
            field.field_type_name = "ProtoMilitaryEnventInfo";
            if(this.envent_info != null && this.envent_info.Count > 0)
            {
                for(int i = 0 ; i < this.envent_info.Count; i++)
                {
                    this.envent_info[i].Dispose();
                }
                this.envent_info.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = this.envent_info;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }			

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51403601", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.is_show;
            m_field_list[1].int32_value = this.current_lvl;
            m_field_list[2].int32_value = this.have_value;
            m_field_list[3].int32_value = this.obtain_value;
            // The slot receives the member list reference itself, so the writer sees exactly the
            // items in rewards_info when serialize_stream runs.
            m_field_list[4].object_value = this.rewards_info;
            m_field_list[5].object_value = this.envent_info;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            // Because reset ran first, every slot starts at 0 or an emptied list. Fields missing
            // from the stream keep those values.
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            this.is_show = field.int32_value;
            field = m_field_list[1];
            this.current_lvl = field.int32_value;
            field = m_field_list[2];
            this.have_value = field.int32_value;
            field = m_field_list[3];
            this.obtain_value = field.int32_value;
            field = m_field_list[4];
            list = field.object_value as IList;
            // Detaching the parsed list from the slot makes the next reset relink the slot to
            // rewards_info instead of only clearing the parsed list.
            field.object_value = null;
            if(list != null)
            {
                for(int i = 0 ; i < list.Count; i++)
                {
                    // Items are cast with as, so an entry of another type is added as null instead
                    // of throwing.
                    this.rewards_info.Add(list[i] as ProtoMilitaryRewardsInfo);
                }
                // The parsed list is emptied once its items are moved. The items then live only in
                // rewards_info, whose next reset disposes them.
                list.Clear();
            }
            field = m_field_list[5];
            list = field.object_value as IList;
            field.object_value = null;
            // envent_info follows the same detach, move and clear steps. If the slot held no list,
            // envent_info stays empty as reset left it.
            if(list != null)
            {
                for(int i = 0 ; i < list.Count; i++)
                {
                    this.envent_info.Add(list[i] as ProtoMilitaryEnventInfo);
                }
                list.Clear();
            }
        }
    };
}
