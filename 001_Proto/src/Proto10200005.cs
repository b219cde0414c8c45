/*
 * Carries a time offset tied to another role: slot 0 holds the 64-bit peer_role_id and slot 1 the
 * 32-bit offset. Serialize copies both into m_field_list before serialize_stream; Deserialize
 * resets both to 0, runs unserialize_stream and reads them back.
 */
using System;

namespace Proto
{
	///<summary>增加角色间时间偏移</summary>
    public class Proto10200005 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>角色ID</summary>
		public long  peer_role_id; 
		///<summary>时间偏移量</summary>
		public int  time_offset; 

        public Proto10200005()
        {
            // reset tags slot 0 as PROTO_INT64 and slot 1 as PROTO_INT32, and the other methods
            // use int64_value and int32_value to match.
            this.m_field_size = 2;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _peer_role_id_field = m_field_list[0];
			_peer_role_id_field.field_type = ProtoType.PROTO_INT64;
			_peer_role_id_field.int64_value = 0L;
			this.peer_role_id = 0L;
			ProtoField _time_offset_field = m_field_list[1];
			_time_offset_field.field_type = ProtoType.PROTO_INT32;
			_time_offset_field.int32_value = 0;
			this.time_offset = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10200005>("Proto10200005",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int64_value = this.peer_role_id;
			m_field_list[1].int32_value = this.time_offset;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a value the stream does not supply reads back as 0.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.peer_role_id = _field.int64_value;
            _field = m_field_list[1];
			this.time_offset = _field.int32_value;
		}
    }
}
