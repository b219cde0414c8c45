/*
 * Carries one 32-bit index in slot 0 of the inherited field list. Serialize copies the member in
 * before serialize_stream, and Deserialize zeroes, decodes, then copies it out.
 */
using System;

namespace Proto
{
	public class Proto11400132 : ProtoMessage,IDisposable,IObjectInPool
	{
		public int	index;
		
		public Proto11400132()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			this.index = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400132>("Proto11400132", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot is refreshed from the member on every send, because otherwise it holds
			// whatever the last Deserialize or reset left there.
			m_field_list[(int)(0)].int32_value = this.index;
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
			this.index = field.int32_value;
		}
	}
	
}
