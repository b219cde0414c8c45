// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;

namespace Proto
{
	public class Proto51404004 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int illus_id;
		public Illustrations illus_info = ProtoFactory.Instance().create_instance("Illustrations") as Illustrations;
		public Proto51404004()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.illus_id = (int)0;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "Illustrations";
			if (this.illus_info != null)
			{
				this.illus_info.reset();
			}
			else
			{
				this.illus_info = ProtoFactory.Instance().create_instance("Illustrations") as Illustrations;
			}
			field.object_value = this.illus_info;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51404004>("Proto51404004", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.illus_id;
			m_field_list[1].object_value = this.illus_info;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.illus_id = field.int32_value;
			field = m_field_list[1];
			if (this.illus_info != null)
			{
				this.illus_info.Dispose();
			}
			this.illus_info = field.object_value as Illustrations;
			field.object_value = null;
		}
	}
}
