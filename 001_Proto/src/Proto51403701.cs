/*
 * Holds one message made of five ints, one string and four lists of nested records, mirrored
 * between public members and ten ProtoField slots. reset returns every scalar slot and member to 0
 * or "" and empties the lists, disposing their items first; the constructor and Deserialize both
 * call it. Serialize pushes members into slots 0 to 9 and writes. Deserialize resets, reads, pulls
 * the scalars back and moves parsed list items into the public lists. Two of the lists hold
 * ProtoAttr records and are told apart only by slot index.
 */
using System.Collections;
using System.Collections.Generic;

//@reference file GameCmds.proto

namespace Proto
{
    public class Proto51403701 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int evolution_lvl;
        public int evolution_exp;
        public int fairy_shape;
        public string fairy_name = "";
        public int force;
        public int is_max_lvl;
        public List<ProtoAttr> total_prop_list = new List<ProtoAttr>();
        public List<ProtoAttr> next_prop_list = new List<ProtoAttr>();
        public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();
        public List<ProtoPairObj> use_soul = new List<ProtoPairObj>();
        public Proto51403701()
        {
            // The layout is six scalars at indexes 0 to 5 and the four lists at 6 to 9. reset,
            // Serialize and Deserialize all hard-code this layout, so moving a member means
            // editing all three.
            m_field_size = 10;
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
            this.evolution_lvl = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            this.evolution_exp = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            this.fairy_shape = 0;

            // Slot 3 is the only string slot. It pairs type code 7 with string_value, while the
            // int slots pair code 1 with int32_value.
            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            this.fairy_name = "";

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            this.force = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            this.is_max_lvl = 0;

            field = m_field_list[6];
            field.field_type = 108;
            field.field_type_name = "ProtoAttr";
            // Old records are disposed one by one before Clear, so each returns through its own
            // Dispose. A null or empty list skips the loop.
            if(this.total_prop_list != null && this.total_prop_list.Count > 0)
            {
                for(int i = 0 ; i < this.total_prop_list.Count; i++)
                {
                    this.total_prop_list[i].Dispose();
                }
                this.total_prop_list.Clear();
            }
            // A slot with no list, as after Deserialize detached it, is pointed back at
            // total_prop_list. Otherwise only the attached list is emptied, without disposing its
            // items.
            if(field.object_value == null)
            {
                field.object_value = this.total_prop_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[7];
            field.field_type = 108;
            // This uses the same element type name as slot 6. Both slots hold ProtoAttr records,
            // and only the index separates totals from next-level values.
            field.field_type_name = "ProtoAttr";
            if(this.next_prop_list != null && this.next_prop_list.Count > 0)
            {
                for(int i = 0 ; i < this.next_prop_list.Count; i++)
                {
                    this.next_prop_list[i].Dispose();
                }
                this.next_prop_list.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = this.next_prop_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[8];
            field.field_type = 108;
            field.field_type_name = "ProtoServantSkill";
            if(this.skill_list != null && this.skill_list.Count > 0)
            {
                for(int i = 0 ; i < this.skill_list.Count; i++)
                {
                    this.skill_list[i].Dispose();
                }
                this.skill_list.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = this.skill_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[9];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            if(this.use_soul != null && this.use_soul.Count > 0)
            {
                for(int i = 0 ; i < this.use_soul.Count; i++)
                {
                    this.use_soul[i].Dispose();
                }
                this.use_soul.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = this.use_soul;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }			

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51403701", this);
        }
        // lua use this function to set data befor sendcommand
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.evolution_lvl;
            m_field_list[1].int32_value = this.evolution_exp;
            m_field_list[2].int32_value = this.fairy_shape;
            m_field_list[3].string_value = this.fairy_name;
            m_field_list[4].int32_value = this.force;
            m_field_list[5].int32_value = this.is_max_lvl;
            // The slot gets the member list reference, not a copy, so the writer sees the list as
            // it stands when serialize_stream runs.
            m_field_list[6].object_value = this.total_prop_list;
            m_field_list[7].object_value = this.next_prop_list;
            m_field_list[8].object_value = this.skill_list;
            m_field_list[9].object_value = this.use_soul;

            this.serialize_stream(stream);
        }
        // parse data recv from server
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            // reset has already set every slot to 0, "" or an emptied list. Values from a previous
            // use of this pooled object cannot survive into fields the stream leaves unset.
            this.unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];
            this.evolution_lvl = field.int32_value;
            field = m_field_list[1];
            this.evolution_exp = field.int32_value;
            field = m_field_list[2];
            this.fairy_shape = field.int32_value;
            field = m_field_list[3];
            this.fairy_name = field.string_value;
            field = m_field_list[4];
            this.force = field.int32_value;
            field = m_field_list[5];
            this.is_max_lvl = field.int32_value;
            field = m_field_list[6];
            list = field.object_value as IList;
            // Clearing the slot here is what lets the next reset relink it to total_prop_list
            // rather than only emptying the parsed list.
            field.object_value = null;
            if(list != null)
            {
                for(int i = 0 ; i < list.Count; i++)
                {
                    // The as cast turns an entry of another type into a null item instead of
                    // throwing.
                    this.total_prop_list.Add(list[i] as ProtoAttr);
                }
                // After the move, the items belong only to total_prop_list, and the next reset
                // disposes them.
                list.Clear();
            }
            field = m_field_list[7];
            list = field.object_value as IList;
            field.object_value = null;
            if(list != null)
            {
                for(int i = 0 ; i < list.Count; i++)
                {
                    this.next_prop_list.Add(list[i] as ProtoAttr);
                }
                list.Clear();
            }
            field = m_field_list[8];
            list = field.object_value as IList;
            field.object_value = null;
            if(list != null)
            {
                for(int i = 0 ; i < list.Count; i++)
                {
                    this.skill_list.Add(list[i] as ProtoServantSkill);
                }
                list.Clear();
            }
            // use_soul goes through the same detach, move and clear steps as the three lists
            // before it. A null slot value leaves use_soul empty.
            field = m_field_list[9];
            list = field.object_value as IList;
            field.object_value = null;
            if(list != null)
            {
                for(int i = 0 ; i < list.Count; i++)
                {
                    this.use_soul.Add(list[i] as ProtoPairObj);
                }
                list.Clear();
            }
        }
    };
}
