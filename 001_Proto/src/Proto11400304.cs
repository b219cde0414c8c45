/*
 * Moves a 64-bit mail_id between its public member and the int64_value of slot 0, zeroing both in
 * reset on construction and before each decode.
 */
using System;

namespace Proto
{
	public class Proto11400304 : ProtoMessage,IDisposable,IObjectInPool
	{
		public long	mail_id;
		
		public Proto11400304()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			this.mail_id = 0L;
		}
		
		public void Dispose()
		{
			// Dispose does no cleanup of its own; it passes this object to
			// ProtoFactory.recycle_instance under the class name.
			ProtoFactory.Instance().recycle_instance<Proto11400304>("Proto11400304", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].int64_value = this.mail_id;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// 从缓冲区反序列化
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[(int)(0)];
			this.mail_id = field.int64_value;
		}
	}
	
}
