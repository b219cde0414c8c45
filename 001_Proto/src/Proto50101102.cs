/*
 * Carries one int, flag, in slot 0. Serialize copies it into the slot before serialize_stream.
 * Deserialize runs reset, then unserialize_stream, then copies the slot back into flag. Dispose
 * hands the instance to the ProtoFactory pool for reuse.
 */
using System;

namespace Proto
{
/// 背包。开启/关闭图鉴的取出功能 (name: S_OPEN_TUJIAN_TAKE id: 50101102 file: bag.proto)
public class Proto50101102 : ProtoMessage, System.IDisposable, IObjectInPool
{
	/// 开启/关闭表示  0---开启   1---关闭
	public int flag;

public Proto50101102()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField f = m_field_list[0];
		f.field_type = 1;
		f.int32_value = (int)(0);
		flag = (int)(0);
	}

	public void Dispose() 
	{
		ProtoFactory.Instance().recycle_instance<Proto50101102>("Proto50101102", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = (int)(flag);
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		flag = (int)(field.int32_value);
	}
}

}
