/*
 * Carries the dungeon rumour message's one int32, transfer_id, kept in the public field and
 * mirrored into m_field_list[0] when Serialize runs and back out when Deserialize runs.
 */
using System;

namespace Proto
{
//副本传闻
public class Proto81400802 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int transfer_id;

	public Proto81400802()
	{
		m_field_size = 1;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   transfer_id = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto81400802>("Proto81400802", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].int32_value = transfer_id;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  // Resets to 0 first, so a stale transfer_id does not remain if the slot is left unset.
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  transfer_id = field0.int32_value;
}
}
}
