/*
 * Carries a single int32 buff_id in slot 0. Deserialize resets before reading so a reused pooled
 * instance starts from zero, and Dispose returns the object to the factory pool under its class
 * name.
 */
using System;

namespace Proto
{
	/*
	协议说明:2122,2123
	移除指定脚本buff
	*/
	public class Proto10404109 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.buff_id = 0;
		}

		public Proto10404109()
			: base()
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto10404109>( "Proto10404109", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            // The slot holds a copy, so later buff_id edits are written only by another Serialize.
            m_field_list[0].int32_value = this.buff_id;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.buff_id = field.int32_value;

		}
		public int buff_id;

	}
}
