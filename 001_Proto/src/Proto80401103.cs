/*
 * Carries a single int32, cur_floor, for the 20-second beast-king tick on which the client pushes
 * monsters along; the value passes through m_field_list[0].
 */
using System;

namespace Proto
{
//万兽皇 跳动20秒,客户端推动怪物移动
public class Proto80401103 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int cur_floor;

	public Proto80401103()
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
   cur_floor = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80401103>("Proto80401103", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  // Only this copy updates the slot, so cur_floor must be set before calling Serialize.
  m_field_list[0].int32_value = cur_floor;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  cur_floor = field0.int32_value;
}
}
}
