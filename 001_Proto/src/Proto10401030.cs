/*
 * Holds one int32, boss_scene_id, sent when chasing a boss after it is killed; the value lives in
 * the public field and is copied into m_field_list[0] only when Serialize runs.
 */
using System;

namespace Proto
{
//副本，击杀boss后，点击追杀boss
public class Proto10401030 : ProtoMessage, System.IDisposable, IObjectInPool
{
public int boss_scene_id;

	public Proto10401030()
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
   boss_scene_id = 0;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto10401030>("Proto10401030", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  // Edits to boss_scene_id reach the stream only through this copy.
  m_field_list[0].int32_value = boss_scene_id;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  boss_scene_id = field0.int32_value;
}
}
}
