/*
 * Carries the inlay request's two int32 values, part and jewel_index, in m_field_list slots 0 and
 * 1; Serialize copies them in before writing, and Deserialize reads them back out after reset
 * zeroes both.
 */
using System;

namespace Proto
{
//镶嵌请求
public class Proto11400626 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int part;
public int jewel_index;

	public Proto11400626()
	{
		// Two slots, one per public field; adding a field means raising this count and extending
		// reset, Serialize and Deserialize with the same index.
		m_field_size = 2;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   part = 0;

   field = m_field_list[1];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   jewel_index = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto11400626>("Proto11400626", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].int32_value = part;
  m_field_list[1].int32_value = jewel_index;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  part = field0.int32_value;
  ProtoField field1 = null;
  field1 = m_field_list[1];
  jewel_index = field1.int32_value;
}
}
}
