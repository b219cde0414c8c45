/*
 * Carries the three values for entering a scene: a 64-bit role id and two strings, each mirrored
 * in a fixed slot of m_field_list. Serialize copies the fields into their slots and then calls
 * serialize_stream, while Deserialize clears everything with reset, runs unserialize_stream and
 * copies the slots back out.
 */
using System;

namespace Proto
{
	///<summary>进入场景</summary>
    public class Proto10200001 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>角色id</summary>
		public long  role_id; 
		///<summary>账号名</summary>
		public string  account = ""; 
		///<summary>登录sesion id</summary>
		public string  session = ""; 

        /// <summary>
        /// The slot count is set before init_fields, and reset comes last because it indexes slots
        /// 0 to 2 of m_field_list and tags each slot with its type.
        /// </summary>
        public Proto10200001()
        {
            this.m_field_size = 3;

            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField _role_id_field = m_field_list[0];
			_role_id_field.field_type = ProtoType.PROTO_INT64;
			_role_id_field.int64_value = 0L;
			this.role_id = 0L;
			ProtoField _account_field = m_field_list[1];
			_account_field.field_type = ProtoType.PROTO_STRING;
			_account_field.string_value = "";
			this.account = "";
			ProtoField _session_field = m_field_list[2];
			_session_field.field_type = ProtoType.PROTO_STRING;
			_session_field.string_value = "";
			this.session = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10200001>("Proto10200001",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int64_value = this.role_id;
			m_field_list[1].string_value = this.account;
			m_field_list[2].string_value = this.session;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a slot that unserialize_stream leaves untouched reads back as
            // 0 or an empty string, not a value left from earlier use of this object.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.role_id = _field.int64_value;
            _field = m_field_list[1];
			this.account = _field.string_value;
            _field = m_field_list[2];
			this.session = _field.string_value;
		}
    }
}
