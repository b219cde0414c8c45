/*
 * Holds the synthesis request's single int32, synthesis_gem_id, and maps it to slot 0 of
 * m_field_list, copying it in before writing and out after reading.
 */
using System;

namespace Proto
{
//合成魂器请求
public class Proto10100269 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int synthesis_gem_id;

	public Proto10100269()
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
   synthesis_gem_id = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto10100269>("Proto10100269", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].int32_value = synthesis_gem_id;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  // Zeroes both the slot and the field first, so synthesis_gem_id reads back as 0 if decoding
  // leaves the slot unset.
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  synthesis_gem_id = field0.int32_value;
}
}
}
