// Generate by ProtoBuf, DO NOT EDIT IT!
#pragma warning disable 1591, 0612, 3021
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto81400912 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<int> state = new List<int>();
		public Proto81400912()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 101;
			state.Clear();
			if (field.object_value == null)
			{
				field.object_value = state;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400912>("Proto81400912", this);
        }

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.state;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.state = field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;
		}
	}
}
