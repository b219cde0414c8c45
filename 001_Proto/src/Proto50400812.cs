/*
 * Message carrying a 32-bit scene_id in slot 0 and a list of ProtoTravelTeam objects in slot 1 of
 * m_field_list. reset zeroes scene_id, recycles and clears team_list and leaves the slot with an
 * empty list; Serialize points slot 1 at team_list and writes; Deserialize copies scene_id back
 * and moves the slot's list items into team_list.
 */
using System.Collections.Generic;
using System;

namespace Proto {
  public class Proto50400812 : ProtoMessage, IDisposable,IObjectInPool {
    public int scene_id;
    public List<ProtoTravelTeam> team_list = new List<ProtoTravelTeam>();
    public Proto50400812 () {
      m_field_size = 2;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.scene_id = 0;
      field = m_field_list[1];
      field.field_type = 108;
      field.field_type_name = "ProtoTravelTeam";
      if (this.team_list != null && this.team_list.Count > 0)
      {
        for (int i = 0; i < team_list.Count; i++)
        {
          // Each team is recycled before the list is cleared, so pooled elements are handed back
          // rather than dropped.
          this.team_list[i].Dispose();
        }
        this.team_list.Clear();
      }
      if (field.object_value == null)
      {
        field.object_value = this.team_list;
      }
      else
      {
        var list = field.object_value as System.Collections.IList;
        list.Clear();
      }
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto50400812>("Proto50400812", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.scene_id;
      var field = this.m_field_list[1];
      // Slot 1 is re-pointed at team_list on each write because Deserialize leaves it null.
      field.object_value = team_list;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      System.Collections.IList template_list = null;
      field = this.m_field_list[0];
      this.scene_id = field.int32_value;
      field = this.m_field_list[1];
      template_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if (template_list != null)
      {
        for (int i = 0; i < template_list.Count; i++)
        {
          this.team_list.Add(template_list[i] as ProtoTravelTeam);
        }
        // The slot's list is emptied after the move so it no longer holds the teams.
        template_list.Clear();
      }
    }
  }
}
