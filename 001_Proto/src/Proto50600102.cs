//     Language: C#
namespace Proto {
	public class Proto50600102:ProtoMessage , System.IDisposable ,IObjectInPool {
		public int	 test ; 

		public Proto50600102():base() {
			m_field_size = 1;
			
			init_fields();
			reset();
		}

		public void reset() { 
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			test = 0;

		}

		/// <summary>
		/// Dispose passes this object to the factory's recycle_instance under its class-name string
		/// rather than freeing anything, so the caller should stop using it afterwards.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto50600102>("Proto50600102", this);
		}

		public override void Serialize(ProtoWriterStream stream) {	
			m_field_list[0].int32_value = test;
		    serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
            // The order matters: reading slot 0 before unserialize_stream would only see the 0
            // that reset left there.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
			field = m_field_list [0];
			test = field.int32_value;
		}
	}
}
