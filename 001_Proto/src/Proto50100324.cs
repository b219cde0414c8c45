/*
 * Carries three lists of ProtoTeamer objects in slots 0 to 2 and one nested ProtoThreeObj in slot
 * 3, all pooled through ProtoFactory. reset returns every held teamer to the pool, empties the
 * lists and resets the child. Serialize points each slot at its member before writing, and
 * Deserialize moves what the read left in the slots into the members. Deserialize leaves every
 * slot null, and the next reset binds each one back to its member.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50100324 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Proto50100324() 
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public List<ProtoTeamer> near_list = new List<ProtoTeamer>();

        public List<ProtoTeamer> league_list = new List<ProtoTeamer>();

        public List<ProtoTeamer> friend_list = new List<ProtoTeamer>();

        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;

        public void reset()
        {
            // In this class, 108 plus a type name is the code used for the list slots, and 8 is
            // used for the single child in slot 3.
            m_field_list[0].field_type = 108;
            m_field_list[0].field_type_name = "ProtoTeamer";
            // Each teamer is disposed before the clear, so it goes back to the pool. With three
            // teamers, three Dispose calls run and Count drops to 0. An empty or null list skips
            // this.
            if (near_list != null && near_list.Count > 0)
            {
                for (int i = 0; i < near_list.Count; i++)
                {
                    near_list[i].Dispose();
                }
                near_list.Clear();
            }
            // A null slot, as Deserialize leaves it, is bound to near_list. A slot still holding a
            // list only has that list cleared, and its elements are not disposed.
            if (m_field_list[0].object_value == null)
            {
                m_field_list[0].object_value = near_list;
            }
            else
            {
                ((System.Collections.IList)(m_field_list[0].object_value)).Clear();
            }

            m_field_list[1].field_type = 108;
            m_field_list[1].field_type_name = "ProtoTeamer";
            if (league_list != null && league_list.Count > 0)
            {
                for (int i = 0; i < league_list.Count; i++)
                {
                    league_list[i].Dispose();
                }
                league_list.Clear();
            }
            if (m_field_list[1].object_value == null)
            {
                m_field_list[1].object_value = league_list;
            }
            else
            {
                ((System.Collections.IList)(m_field_list[1].object_value)).Clear();
            }

            m_field_list[2].field_type = 108;
            m_field_list[2].field_type_name = "ProtoTeamer";
            if (friend_list != null && friend_list.Count > 0)
            {
                for (int i = 0; i < friend_list.Count; i++)
                {
                    friend_list[i].Dispose();
                }
                friend_list.Clear();
            }
            if (m_field_list[2].object_value == null)
            {
                m_field_list[2].object_value = friend_list;
            }
            else
            {
                ((System.Collections.IList)(m_field_list[2].object_value)).Clear();
            }

            m_field_list[3].field_type = 8;
            m_field_list[3].field_type_name = "ProtoThreeObj";
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            m_field_list[3].object_value = other_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100324", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Reassigning every slot lets Serialize write lists or a child that the caller
            // replaced wholesale since the last reset.
            m_field_list[0].object_value = near_list;

            m_field_list[1].object_value = league_list;

            m_field_list[2].object_value = friend_list;

            m_field_list[3].object_value = other_info;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList field_object_list = null;

            field = m_field_list[0];
            // The read's list is detached from the slot, its entries are appended in order to
            // near_list (emptied by reset), and then the list is emptied. For a read of two
            // teamers, near_list ends with those two. Any entry that is not a ProtoTeamer is added
            // as null, and a slot without a list leaves near_list empty.
            field_object_list = (field.object_value as System.Collections.IList);
            field.object_value = null;
            if (field_object_list != null)
            {
                for (int i = 0; i < field_object_list.Count; i++)
                {
                    near_list.Add(field_object_list[i] as ProtoTeamer);
                }
                field_object_list.Clear();
            }
            field = m_field_list[1];
            field_object_list = (field.object_value as System.Collections.IList);
            field.object_value = null;
            if (field_object_list != null)
            {
                for (int i = 0; i < field_object_list.Count; i++)
                {
                    league_list.Add(field_object_list[i] as ProtoTeamer);
                }
                field_object_list.Clear();
            }
            field = m_field_list[2];
            field_object_list = (field.object_value as System.Collections.IList);
            field.object_value = null;
            if (field_object_list != null)
            {
                for (int i = 0; i < field_object_list.Count; i++)
                {
                    friend_list.Add(field_object_list[i] as ProtoTeamer);
                }
                field_object_list.Clear();
            }
            field = m_field_list[3];
            // The child made by reset goes back to the pool and the child from the read takes its
            // place. other_info becomes null if slot 3 does not hold a ProtoThreeObj.
            if (other_info != null)
            {
                other_info.Dispose();
            }
            other_info = field.object_value as ProtoThreeObj;
            field.object_value = null;

        }
    }
}
