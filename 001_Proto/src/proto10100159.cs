///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message whose two slots mirror role_id (64-bit) and remove_type (32-bit); both copy
	/// directions use the same index order, 0 then 1.
	/// </summary>
	public class Proto10100159 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int64 role_id;
		public Int32 remove_type;
		public Proto10100159()
			: base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			remove_type = 0;
		}

		public void Dispose()
		{
			// Returns this instance to the factory pool under a key equal to its own class name.
			ProtoFactory.Instance().recycle_instance("Proto10100159", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = remove_type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means a pooled instance reused for reading carries no value over from
			// its previous message.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			remove_type = field.int32_value;
		}
	}
}
