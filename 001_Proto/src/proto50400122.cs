///auto generated

using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// Pooled message with one list slot of ProtoMAttackLabel entries; the message holds the
	/// entries and disposes them on reset.
	/// </summary>
	public class Proto50400122 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoMAttackLabel> mattack_label = new List<ProtoMAttackLabel>();
		public Proto50400122()
			: base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoMAttackLabel";
			// Each entry is returned to the pool before the list is cleared, so a list of 3 labels
			// produces 3 Dispose calls and then an empty list.
			if (mattack_label != null && mattack_label.Count > 0)
			{
				for (int i = 0; i < mattack_label.Count; i++)
				{
					mattack_label[i].Dispose();
				}
				mattack_label.Clear();
			}
			// An empty slot is bound to the list object itself; otherwise the list it already
			// holds is cleared.
			if (field.object_value == null)
			{
				field.object_value = mattack_label;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400122", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = mattack_label;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList vals = null;
			field = m_field_list[0];
			// Entries are moved from the slot's list into mattack_label; the slot is then set to
			// null and the source list is cleared so neither still refers to them.
			vals = field.object_value as IList;
			field.object_value = null;
			if (vals != null)
			{
				for (int i = 0; i < vals.Count; i++)
				{
					mattack_label.Add(vals[i] as ProtoMAttackLabel);
				}
				vals.Clear();
			}
		}
	}
}
