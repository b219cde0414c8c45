/*
 * Carries two strings, account and session, in slots 0 and 1 with type code 7. The constructor
 * sizes the slot list to 2 before init_fields and then calls reset, which writes empty strings
 * into both slots and both fields. Serialize and Deserialize copy the fields to and from the slots
 * by the same indices, so swapping the two assignments would swap the values in the stream.
 */
using System;

namespace Proto
{
	public class Proto10600107:ProtoMessage,IDisposable, IObjectInPool
	{
		public string account = "";
		public string session = "";
		public Proto10600107():base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			var node = m_field_list[0];
			node.field_type = 7;
			node.string_value = "";
			this.account = "";
			node = m_field_list[1];
			node.field_type = 7;
			node.string_value = "";
			this.session = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10600107>("Proto10600107",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = this.account;
			m_field_list[1].string_value = this.session;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField node = null;

			node = m_field_list[0];
			this.account = node.string_value;
			node = m_field_list[1];
			this.session = node.string_value;
		}
	}
}
