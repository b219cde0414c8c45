// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;

namespace Proto
{
	public class Proto80400116 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public string chat_ip = "";
		public int chat_port;
		public ProtoSession session_info = ProtoFactory.Instance().create_instance("ProtoSession") as ProtoSession;
		public int state;
		public Proto80400116()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			this.chat_ip = "";
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.chat_port = (int)0;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "ProtoSession";
			if (this.session_info != null)
			{
				this.session_info.reset();
			}
			else
			{
				this.session_info = ProtoFactory.Instance().create_instance("ProtoSession") as ProtoSession;
			}
			field.object_value = this.session_info;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.state = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400116>("Proto80400116", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = this.chat_ip;
			m_field_list[1].int32_value = this.chat_port;
			m_field_list[2].object_value = this.session_info;
			m_field_list[3].int32_value = this.state;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.chat_ip = field.string_value;
			field = m_field_list[1];
			this.chat_port = field.int32_value;
			field = m_field_list[2];
			if (this.session_info != null)
			{
				this.session_info.Dispose();
			}
			this.session_info = field.object_value as ProtoSession;
			field.object_value = null;
			field = m_field_list[3];
			this.state = field.int32_value;
		}
	}
}
