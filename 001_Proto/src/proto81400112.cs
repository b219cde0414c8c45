///auto generated

using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// Pooled message with a list slot of ProtoLScoreInfo entries in slot 0 and a 32-bit script_id
	/// in slot 1; the message holds the list entries.
	/// </summary>
	public class Proto81400112 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoLScoreInfo> rank_list = new List<ProtoLScoreInfo>();
		public Int32 script_id;
		public Proto81400112()
			: base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoLScoreInfo";
			// Old entries are disposed back to the pool one by one and the list is emptied; with 5
			// entries that is 5 Dispose calls, and with none the block is skipped.
			if (rank_list != null && rank_list.Count > 0)
			{
				for (int i = 0; i < rank_list.Count; i++)
				{
					rank_list[i].Dispose();
				}
				rank_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = rank_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			script_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81400112", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = rank_list;
			m_field_list[1].int32_value = script_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList vals = null;
			field = m_field_list[0];
			// The read entries are copied from the slot's list into rank_list; the slot is then
			// nulled and the source list cleared, and the next reset binds rank_list back into the
			// slot.
			vals = field.object_value as IList;
			field.object_value = null;
			if (vals != null)
			{
				for (int i = 0; i < vals.Count; i++)
				{
					rank_list.Add(vals[i] as ProtoLScoreInfo);
				}
				vals.Clear();
			}
			field = m_field_list[1];
			script_id = field.int32_value;
		}
	}
}
