/*
 * Message recyclable through ProtoFactory carrying two 64-bit ids and two 32-bit rank values in
 * slots 0 to 3 of m_field_list: Serialize copies the fields into the slots before
 * serialize_stream, and Deserialize resets, runs unserialize_stream and copies the slots back.
 */
using System;

namespace Proto {
  public class Proto10100705 : ProtoMessage, IDisposable,IObjectInPool {
    public long role_id;
    public long player_id;
    public int rank_type;
    public int rank_num;
    public Proto10100705 () {
      m_field_size = 4;
      init_fields();
      reset();
    }

    public void reset()
    {
      // ProtoField is a reference type, since Deserialize assigns null to one, so writing through
      // the local field changes the slot held in m_field_list.
      var field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      this.role_id = 0;
      field = m_field_list[1];
      field.field_type = 2;
      field.int64_value = 0;
      this.player_id = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank_type = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank_num = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto10100705>("Proto10100705", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int64_value = this.role_id;
      this.m_field_list[1].int64_value = this.player_id;
      this.m_field_list[2].int32_value = this.rank_type;
      this.m_field_list[3].int32_value = this.rank_num;
      this.serialize_stream(stream);
    }
    public override void Deserialize (ProtoReaderStream stream) {
      // Resetting first makes any slot the stream leaves untouched read back as 0, not a value
      // from this instance's earlier use.
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = this.m_field_list[0];
      this.role_id = field.int64_value;
      field = this.m_field_list[1];
      this.player_id = field.int64_value;
      field = this.m_field_list[2];
      this.rank_type = field.int32_value;
      field = this.m_field_list[3];
      this.rank_num = field.int32_value;
    }
  }
}
