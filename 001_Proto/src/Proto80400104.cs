// 角色停止移动
// Language: C#
namespace Proto {
	public class Proto80400104:ProtoMessage , System.IDisposable ,IObjectInPool {
		public long	 mover_id ;  //唯一id 

		/// <summary>
		/// m_field_size is 1 because only slot 0, which holds mover_id as a 64-bit value, is used
		/// by reset, Serialize and Deserialize.
		/// </summary>
		public Proto80400104():base() {
			m_field_size = 1;
			
			init_fields();
			reset();
		}

		public void reset() { 
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			mover_id = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto80400104>("Proto80400104", this);
		}

		public override void Serialize(ProtoWriterStream stream) {	
			m_field_list[0].int64_value = mover_id;
		    serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
            // reset runs before unserialize_stream, so a mover_id the stream does not supply reads
            // back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
			field = m_field_list [0];
			mover_id = field.int64_value;
		}
	}
}
