/*
 * Message with a 32-bit status, two 64-bit player ids and two 32-bit values, choose and type, held
 * by position in slots 0 to 4 of m_field_list. Serialize copies the public fields into the slots
 * and writes them; Deserialize resets everything to 0, reads the slots from the stream and copies
 * them back in the same order.
 */
using System;

namespace Proto {
  public class Proto10405031 : ProtoMessage, IDisposable,IObjectInPool {
    public int status;
    public long first_player_id;
    public long second_player_id;
    public int choose;
    public int type;
    public Proto10405031 () {
      m_field_size = 5;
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
      // Slots 1 and 2 hold the long ids and so take code 2 and int64_value; the other three slots
      // use code 1 and int32_value.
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
    }

    public void Dispose () {
      ProtoFactory.Instance().recycle_instance<Proto10405031>("Proto10405031", this);
    }


    public override void Serialize (ProtoWriterStream stream) {
      this.m_field_list[0].int32_value = this.status;
      this.m_field_list[1].int64_value = this.first_player_id;
      this.m_field_list[2].int64_value = this.second_player_id;
      this.m_field_list[3].int32_value = this.choose;
      this.m_field_list[4].int32_value = this.type;
      // Slots are refreshed from the fields just before writing, so field edits since the last
      // Serialize are picked up.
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
    }
  }
}
