/*
 * Carries the inlay result as two int32 values, equip_id and result, mapped to m_field_list slots
 * 0 and 1 and copied between the fields and the slots around each stream call.
 */
using System;

namespace Proto
{
//镶嵌结果
public class Proto51400626 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int equip_id;
public int result;

	public Proto51400626()
	{
		m_field_size = 2;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   equip_id = 0;

   field = m_field_list[1];
   field.field_type = (uint)WIRE_TYPE.TYPE_INT32;
   field.int32_value = 0;
   result = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto51400626>("Proto51400626", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].int32_value = equip_id;
  m_field_list[1].int32_value = result;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  // reset has zeroed both slots, so any slot the stream leaves unset reads back as 0.
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  equip_id = field0.int32_value;
  ProtoField field1 = null;
  field1 = m_field_list[1];
  result = field1.int32_value;
}
}
}
