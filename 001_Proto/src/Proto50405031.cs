/*
 * Message with a 32-bit status, two 64-bit player ids, choose and type, two player names and two
 * ProtoCoord objects in slots 0 to 8 of m_field_list. Plain values are copied between public
 * fields and slots, while each coord slot refers to the coord object itself: reset keeps and
 * resets the existing coords, Serialize re-points the slots at them, and Deserialize recycles the
 * old coords and adopts whatever objects unserialize_stream leaves in slots 7 and 8.
 */
using System;

namespace Proto {
  public class Proto50405031 : ProtoMessage, IDisposable,IObjectInPool {
    public int status;
    public long first_player_id;
    public long second_player_id;
    public int choose;
    public int type;
    public string first_player_name = "";
    public string second_player_name = "";
    /// <summary>
    /// Field initializers run before the constructor body, so both coords already exist when reset
    /// is first called and are reset in place.
    /// </summary>
    public ProtoCoord first_player_coord  = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
    public ProtoCoord second_player_coord  = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
    public Proto50405031 () {
      m_field_size = 9;
      init_fields();
      reset();
    }

    public void reset()
    {
      var field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.status = 0;
      field = m_field_list[1];
      field.field_type = 2;
      field.int64_value = 0;
      this.first_player_id = 0;
      field = m_field_list[2];
      field.field_type = 2;
      field.int64_value = 0;
      this.second_player_id = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.choose = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.type = 0;
      field = m_field_list[5];
      // Name slots 5 and 6 and their fields start as empty strings, not null.
      field.field_type = 7;
      field.string_value = "";
      this.first_player_name = "";
      field = m_field_list[6];
      field.field_type = 7;
      field.string_value = "";
      this.second_player_name = "";
      field = m_field_list[7];
      field.field_type = 8;
      field.field_type_name = "ProtoCoord";
      // An existing coord is reset and kept; a new one is made only when the field is null, for
      // example after Deserialize found no ProtoCoord in the slot.
      if (this.first_player_coord != null)
      {
        this.first_player_coord.reset();
      }
      else
      {
        this.first_player_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
      }
      // Slot 7 refers to the same object as first_player_coord, so the two stay in step until
      // Deserialize replaces it.
      field.object_value = first_player_coord;
      field = m_field_list[8];
      field.field_type = 8;
      field.field_type_name = "ProtoCoord";
      if (this.second_player_coord != null)
      {
        this.second_player_coord.reset();
      }
      else
      {
        this.second_player_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
      }
      field.object_value = second_player_coord;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto50405031>("Proto50405031", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.status;
      this.m_field_list[1].int64_value = this.first_player_id;
      this.m_field_list[2].int64_value = this.second_player_id;
      this.m_field_list[3].int32_value = this.choose;
      this.m_field_list[4].int32_value = this.type;
      this.m_field_list[5].string_value = this.first_player_name;
      this.m_field_list[6].string_value = this.second_player_name;
      var field = this.m_field_list[7];
      field.object_value = first_player_coord;
      field = this.m_field_list[8];
      field.object_value = second_player_coord;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.status = field.int32_value;
      field = this.m_field_list[1];
      this.first_player_id = field.int64_value;
      field = this.m_field_list[2];
      this.second_player_id = field.int64_value;
      field = this.m_field_list[3];
      this.choose = field.int32_value;
      field = this.m_field_list[4];
      this.type = field.int32_value;
      field = this.m_field_list[5];
      this.first_player_name = field.string_value;
      field = this.m_field_list[6];
      this.second_player_name = field.string_value;
      field = this.m_field_list[7];
      if (this.first_player_coord != null)
      {
        // The previous coord is returned to ProtoFactory before the field takes the object
        // unserialize_stream left in slot 7.
        this.first_player_coord.Dispose();
      }
      this.first_player_coord = field.object_value as ProtoCoord;
      // With the slot cleared, reset and Serialize later point it back at the current
      // first_player_coord.
      field.object_value = null;
      field = this.m_field_list[8];
      if (this.second_player_coord != null)
      {
        this.second_player_coord.Dispose();
      }
      this.second_player_coord = field.object_value as ProtoCoord;
      field.object_value = null;
    }
  }
}
