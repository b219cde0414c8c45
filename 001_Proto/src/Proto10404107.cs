/*
 * Moves one int32, script_type, between the member and slot 0 of the field list: Serialize copies
 * the member into the slot and then writes, while Deserialize resets, reads, and copies the slot
 * back.
 */
using System;

namespace Proto
{
	/*
	stream协议:脚本中进入连沙或者决斗场
	*/
	public class Proto10404107 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.script_type = 0;
		}

		public Proto10404107()
			: base()
		{
			// reset indexes m_field_list, so the one-slot size and init_fields have to come first.
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto10404107>( "Proto10404107", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].int32_value = this.script_type;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
			field = m_field_list[0];
			this.script_type = field.int32_value;

		}
		public int script_type;//type

	}
}
