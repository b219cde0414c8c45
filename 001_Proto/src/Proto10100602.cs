/*
 * Moves league_name, league_intro and create_type between public fields and three ProtoField slots
 * that the ProtoMessage base writes or reads. Dispose returns the instance to the ProtoFactory
 * pool.
 */
using System;

namespace Proto
{
	public class Proto10100602 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string league_name = "";
		
		public string league_intro = "";
		
		public int create_type;
		
		public Proto10100602()
		{
			base.m_field_size = 3u;
			base.init_fields();
			this.reset();
		}
		
		/// <summary>
		/// Slots 0 and 1 get type 7u and carry string_value, and slot 2 gets 1u and carries
		/// int32_value. Serialize and Deserialize use the same slot indexes.
		/// </summary>
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 7u;
			field.string_value = "";
			this.league_name = "";
			field = base.m_field_list[1];
			field.field_type = 7u;
			field.string_value = "";
			this.league_intro = "";
			field = base.m_field_list[2];
			field.field_type = 1u;
			field.int32_value = 0;
			this.create_type = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100602>("Proto10100602", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].string_value = this.league_name;
			base.m_field_list[1].string_value = this.league_intro;
			base.m_field_list[2].int32_value = this.create_type;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first leaves "" and 0 in place for any slot the stream does not fill,
			// instead of values from an earlier use of this pooled instance.
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			field = base.m_field_list[0];
			this.league_name = field.string_value;
			field = base.m_field_list[1];
			this.league_intro = field.string_value;
			field = base.m_field_list[2];
			this.create_type = field.int32_value;
		}
	}
}
