// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;

namespace Proto
{
	public class Proto10101802 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int type1;
		public int type2;
		public Proto10101802()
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
			this.type1 = (int)0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = (int)0;
			this.type2 = (int)0;
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10101802>("Proto10101802", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.type1;
			m_field_list[1].int32_value = this.type2;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.type1 = field.int32_value;
			field = m_field_list[1];
			this.type2 = field.int32_value;
		}
	}
}
