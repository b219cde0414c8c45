/*
 * Sends one 32-bit time offset through the single m_field_list slot: Serialize copies it in before
 * serialize_stream, and Deserialize resets it to 0, runs unserialize_stream and reads it back.
 */
using System;

namespace Proto
{
	///<summary>增加时间偏移</summary>
    public class Proto10200004 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>时间偏移量</summary>
		public int  time_offset; 

        public Proto10200004()
        {
            this.m_field_size = 1;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _time_offset_field = m_field_list[0];
			_time_offset_field.field_type = ProtoType.PROTO_INT32;
			_time_offset_field.int32_value = 0;
			this.time_offset = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10200004>("Proto10200004",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = this.time_offset;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Because of this reset, a slot that unserialize_stream does not fill yields 0.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.time_offset = _field.int32_value;
		}
    }
}
