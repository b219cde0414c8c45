/*
 * Carries one nested ProtoTrvlBaseRole message, trvl_role, obtained from ProtoFactory and bound to
 * m_field_list[0]. Deserialize resets it and decodes, then disposes the old trvl_role and adopts
 * whatever ProtoTrvlBaseRole the slot holds, clearing the slot afterwards.
 */
using System;

namespace Proto
{
//外部万兽皇工具备份数据
public class Proto50401105 : ProtoMessage, System.IDisposable, IObjectInPool
{
public ProtoTrvlBaseRole trvl_role = ProtoFactory.Instance().create_instance("ProtoTrvlBaseRole") as ProtoTrvlBaseRole;

	public Proto50401105()
	{
		m_field_size = 1;

        init_fields();
        reset();
	}

public void reset()
{
   ProtoField field = m_field_list[0];
   field.field_type = (uint)WIRE_TYPE.TYPE_MESSAGE;
   field.field_type_name = "ProtoTrvlBaseRole";
   // A surviving role is reset in place; a null one, as left when the slot held no
   // ProtoTrvlBaseRole, is replaced from the factory.
   if(trvl_role != null)
   {
   trvl_role.reset();
   }
   else
   {
    trvl_role = ProtoFactory.Instance().create_instance("ProtoTrvlBaseRole") as ProtoTrvlBaseRole;
   }
   field.object_value = trvl_role;
}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto50401105>("Proto50401105", this);
}

public override void Serialize(ProtoWriterStream stream)
{
  m_field_list[0].object_value = trvl_role;
  serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
  reset();
  unserialize_stream(stream);
  ProtoField field0 = null;
  field0 = m_field_list[0];
  if(trvl_role != null)
  {
    trvl_role.Dispose();
  }
  trvl_role = field0.object_value as ProtoTrvlBaseRole;
  field0.object_value = null;
}
}
}
