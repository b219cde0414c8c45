//     Language: C#
namespace Proto {
	public class Proto10400001:ProtoMessage , System.IDisposable ,IObjectInPool {
		public long	 role_id ;   
		public string	 account = "" ;   
		public string	 session = "" ;  //检查用 

		/// <summary>
		/// m_field_size is set before init_fields and reset run, and reset indexes slots 0 to 2, so
		/// this count has to cover every index the three methods use.
		/// </summary>
		public Proto10400001():base() {
			m_field_size = 3;
			
			init_fields();
			reset();
		}

		public void reset() { 
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;

			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = "";
			account = "";

			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			session = "";

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto10400001>("Proto10400001", this);
		}

		/// <summary>
		/// The slot indexes here must match reset and Deserialize: role_id goes in slot 0, account
		/// in slot 1 and session in slot 2.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {	
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = account;
			m_field_list[2].string_value = session;
		    serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
            // Clearing first means a slot the stream leaves unfilled reads back as 0 or an empty
            // string.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
			field = m_field_list [0];
			role_id = field.int64_value;
			field = m_field_list [1];
			account = field.string_value;
			field = m_field_list [2];
			session = field.string_value;
		}
	}
}
