// 地图切换, 跳转协议
// Language: C#
namespace Proto {
	public class Proto10400110:ProtoMessage , System.IDisposable ,IObjectInPool {
		public int	 scene_id ;  //目标地图Id 

		public Proto10400110():base() {
			m_field_size = 1;
			
			init_fields();
			reset();
		}

		public void reset() { 
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;

		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<Proto10400110>("Proto10400110", this);
		}

		/// <summary>
		/// scene_id is copied into slot 0 first, since serialize_stream takes nothing but the
		/// stream.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {	
			m_field_list[0].int32_value = scene_id;
		    serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
            // reset runs before unserialize_stream, so a scene_id the stream does not supply reads
            // back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
			field = m_field_list [0];
			scene_id = field.int32_value;
		}
	}
}
