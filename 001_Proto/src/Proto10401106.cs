/*
 * Wraps one int32, refresh, for the ranking data request; Serialize and Deserialize move it
 * between the public field and m_field_list[0] around the stream calls.
 */
using System;

namespace Proto
{
//万兽皇副本的排行榜数据
public class Proto10401106 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int refresh;

	public Proto10401106()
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
   refresh = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto10401106>("Proto10401106", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].int32_value = refresh;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  // Clears the slot and the field to 0 before decoding can replace them.
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  refresh = field0.int32_value;
}
}
}
