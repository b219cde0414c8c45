/*
 * Moves league_intro (string, slot 0, type 7u) and type (int32, slot 1, type 1u) between public
 * fields and the ProtoMessage base's slot list, which the base writes to or reads from the stream.
 * Serialize fills the slots before the base writes. Deserialize resets to "" and 0, lets the base
 * read, then copies the slots back.
 */
using System;

namespace Proto
{
	public class Proto10100611 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string league_intro = "";
		
		public int type;
		
		public Proto10100611()
		{
			base.m_field_size = 2u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 7u;
			field.string_value = "";
			this.league_intro = "";
			field = base.m_field_list[1];
			field.field_type = 1u;
			field.int32_value = 0;
			this.type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100611>("Proto10100611", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].string_value = this.league_intro;
			base.m_field_list[1].int32_value = this.type;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			this.league_intro = field.string_value;
			field = base.m_field_list[1];
			this.type = field.int32_value;
		}
	}
}
