///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message carrying a single 32-bit vote_type through slot 0 of the base field list.
	/// </summary>
	public class Proto10100635 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 vote_type;
		public Proto10100635()
			: base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			vote_type = 0;
		}

		public void Dispose()
		{
			// Recycles through the factory using a literal equal to this class's name, so a rename
			// must update the string as well.
			ProtoFactory.Instance().recycle_instance("Proto10100635", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = vote_type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			vote_type = field.int32_value;
		}
	}
}
