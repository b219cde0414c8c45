/*
 * Pooled message carrying four int32 values, two ProtoAttr lists, a string, one more int32, a
 * ProtoServantSkill list and a ProtoPairObj list, each at a fixed slot from 0 to 9 of the
 * inherited field list. Serialize points the slots at the current members and calls
 * serialize_stream. Deserialize resets, calls unserialize_stream and copies the values out, moving
 * decoded list items into the member lists. Elements of the four lists belong to this message:
 * reset disposes them, so a caller that wants to keep an element must take it out first.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51400401 : ProtoMessage, IDisposable, IObjectInPool
  {
    public int evolution_lvl = 0;
    public int evolution_exp = 0;
    public int mount_shape = 0;
    public int force = 0;
    /// <summary>
    /// The two ProtoAttr lists use slots 4 and 5; swapping these indices in any one of reset,
    /// Serialize or Deserialize would mix them up.
    /// </summary>
    public List<ProtoAttr> total_prop_list = new List<ProtoAttr>();
    public List<ProtoAttr> next_prop_list = new List<ProtoAttr>();
    public string mount_name = "";
    public int is_max_lvl = 0;
    public List<ProtoServantSkill> skill_list = new List<ProtoServantSkill>();
    public List<ProtoPairObj> use_beast_soul = new List<ProtoPairObj>();
    public Proto51400401()
    {
      // Ten slots, 0 to 9, are addressed below, so the size is set before init_fields and reset
      // run.
      this.m_field_size = 10UL;
      this.init_fields();
      this.reset();
    }

    public void reset()
    {
      ProtoField protoField1 = this.m_field_list[0];
      protoField1.field_type = 1UL;
      protoField1.int32_value = 0;
      this.evolution_lvl = 0;
      ProtoField protoField2 = this.m_field_list[1];
      protoField2.field_type = 1UL;
      protoField2.int32_value = 0;
      this.evolution_exp = 0;
      ProtoField protoField3 = this.m_field_list[2];
      protoField3.field_type = 1UL;
      protoField3.int32_value = 0;
      this.mount_shape = 0;
      ProtoField protoField4 = this.m_field_list[3];
      protoField4.field_type = 1UL;
      protoField4.int32_value = 0;
      this.force = 0;
      ProtoField protoField5 = this.m_field_list[4];
      protoField5.field_type = 108UL;
      protoField5.field_type_name = "ProtoAttr";
      // Each ProtoAttr is recycled before the list is cleared; a list of 2 items gets two Dispose
      // calls and then has Count 0. The null and Count checks skip the loop for an empty list.
      if (this.total_prop_list != null && this.total_prop_list.Count > 0)
      {
        for (int index = 0; index < this.total_prop_list.Count; ++index)
          this.total_prop_list[index].Dispose();
        this.total_prop_list.Clear();
      }
      // The slot is null after a Deserialize, which detaches it, so it is bound again to
      // total_prop_list; otherwise whatever list it holds is emptied.
      if (protoField5.object_value == null)
        protoField5.object_value = (object) this.total_prop_list;
      else
        (protoField5.object_value as IList).Clear();
      ProtoField protoField6 = this.m_field_list[5];
      protoField6.field_type = 108UL;
      protoField6.field_type_name = "ProtoAttr";
      if (this.next_prop_list != null && this.next_prop_list.Count > 0)
      {
        for (int index = 0; index < this.next_prop_list.Count; ++index)
          this.next_prop_list[index].Dispose();
        this.next_prop_list.Clear();
      }
      if (protoField6.object_value == null)
        protoField6.object_value = (object) this.next_prop_list;
      else
        (protoField6.object_value as IList).Clear();
      // The string slot is reset to an empty string alongside mount_name, so a pooled instance
      // does not resend an old name.
      ProtoField protoField7 = this.m_field_list[6];
      protoField7.field_type = 7UL;
      protoField7.string_value = "";
      this.mount_name = "";
      ProtoField protoField8 = this.m_field_list[7];
      protoField8.field_type = 1UL;
      protoField8.int32_value = 0;
      this.is_max_lvl = 0;
      ProtoField protoField9 = this.m_field_list[8];
      protoField9.field_type = 108UL;
      protoField9.field_type_name = "ProtoServantSkill";
      // skill_list and use_beast_soul follow the same recycle, clear and rebind steps as the two
      // attribute lists.
      if (this.skill_list != null && this.skill_list.Count > 0)
      {
        for (int index = 0; index < this.skill_list.Count; ++index)
          this.skill_list[index].Dispose();
        this.skill_list.Clear();
      }
      if (protoField9.object_value == null)
        protoField9.object_value = (object) this.skill_list;
      else
        (protoField9.object_value as IList).Clear();
      ProtoField protoField10 = this.m_field_list[9];
      protoField10.field_type = 108UL;
      protoField10.field_type_name = "ProtoPairObj";
      if (this.use_beast_soul != null && this.use_beast_soul.Count > 0)
      {
        for (int index = 0; index < this.use_beast_soul.Count; ++index)
          this.use_beast_soul[index].Dispose();
        this.use_beast_soul.Clear();
      }
      if (protoField10.object_value == null)
        protoField10.object_value = (object) this.use_beast_soul;
      else
        (protoField10.object_value as IList).Clear();
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51400401>("Proto51400401", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      this.m_field_list[0].int32_value = this.evolution_lvl;
      this.m_field_list[1].int32_value = this.evolution_exp;
      this.m_field_list[2].int32_value = this.mount_shape;
      this.m_field_list[3].int32_value = this.force;
      // List slots are reassigned here because Deserialize sets them to null once their contents
      // are moved.
      this.m_field_list[4].object_value = (object) this.total_prop_list;
      this.m_field_list[5].object_value = (object) this.next_prop_list;
      this.m_field_list[6].string_value = this.mount_name;
      this.m_field_list[7].int32_value = this.is_max_lvl;
      this.m_field_list[8].object_value = (object) this.skill_list;
      this.m_field_list[9].object_value = (object) this.use_beast_soul;
      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      // reset runs first so the member lists are empty and the slots are bound before
      // unserialize_stream reads into the field list.
      this.reset();
      this.unserialize_stream(stream);
      IList collection1 = (IList) null;
      ProtoField protoField2 = this.m_field_list[0];
      this.evolution_lvl = protoField2.int32_value;
      ProtoField protoField3 = this.m_field_list[1];
      this.evolution_exp = protoField3.int32_value;
      ProtoField protoField4 = this.m_field_list[2];
      this.mount_shape = protoField4.int32_value;
      ProtoField protoField5 = this.m_field_list[3];
      this.force = protoField5.int32_value;
      ProtoField protoField6 = this.m_field_list[4];
      // One local serves all four lists: each time, the decoded list is taken from its slot, the
      // slot is nulled, the items are appended to the member list and the decoded list is cleared.
      // With 3 decoded items, total_prop_list goes from 0 after reset to 3. Because of the as
      // cast, an item that is not a ProtoAttr is added as null.
      collection1 = protoField6.object_value as IList;
      protoField6.object_value = (object) null;
      if (collection1 != null)
      {
        for (int index = 0; index < collection1.Count; ++index)
          this.total_prop_list.Add(collection1[index] as ProtoAttr);
        collection1.Clear();
      }
      ProtoField protoField7 = this.m_field_list[5];
      collection1 = protoField7.object_value as IList;
      protoField7.object_value = (object) null;
      if (collection1 != null)
      {
        for (int index = 0; index < collection1.Count; ++index)
          this.next_prop_list.Add(collection1[index] as ProtoAttr);
        collection1.Clear();
      }
      ProtoField protoField8 = this.m_field_list[6];
      this.mount_name = protoField8.string_value;
      ProtoField protoField9 = this.m_field_list[7];
      this.is_max_lvl = protoField9.int32_value;
      ProtoField protoField10 = this.m_field_list[8];
      collection1 = protoField10.object_value as IList;
      protoField10.object_value = (object) null;
      if (collection1 != null)
      {
        for (int index = 0; index < collection1.Count; ++index)
          this.skill_list.Add(collection1[index] as ProtoServantSkill);
        collection1.Clear();
      }
      ProtoField protoField11 = this.m_field_list[9];
      collection1 = protoField11.object_value as IList;
      protoField11.object_value = (object) null;
      if (collection1 != null)
      {
        for (int index = 0; index < collection1.Count; ++index)
          this.use_beast_soul.Add(collection1[index] as ProtoPairObj);
        collection1.Clear();
      }
    }
  }
}
