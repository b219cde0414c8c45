/*
 * Carries a list of pooled ProtoScriptInfo entries in slot 0, followed by four int32 counters in
 * slots 1 to 4. The message owns the list: reset disposes and clears it, and Serialize binds it to
 * its slot. Deserialize moves the entries the reader placed in that slot into script_list before
 * copying the counters out.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400918: ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoScriptInfo> script_list = new List<ProtoScriptInfo>();
		public int curr_strength;
		public int left_buy_times;
		public int trvl_total_pass;
		public int max_trvl_pass;

		public Proto50400918()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset()
		{
			m_field_list[0].field_type = 108;
			m_field_list[0].field_type_name = "ProtoScriptInfo";
			// Entries are disposed one by one, which returns them to ProtoFactory, before Clear;
			// an empty list skips the loop.
			if(script_list != null && script_list.Count > 0)
			{
				for(int i=0; i<script_list.Count; ++i)
				{
					script_list[i].Dispose();
				}
				script_list.Clear();
			}
			// Bound on the first reset only; on later calls the list already in the slot is
			// cleared in place.
			if(m_field_list[0].object_value == null)
			{
				m_field_list[0].object_value = script_list;
			}
			else
			{
				(m_field_list[0].object_value as IList).Clear();
			}
			m_field_list[1].field_type = 1;
			m_field_list[1].int32_value = 0;
			curr_strength = 0;
			m_field_list[2].field_type = 1;
			m_field_list[2].int32_value = 0;
			left_buy_times = 0;
			m_field_list[3].field_type = 1;
			m_field_list[3].int32_value = 0;
			trvl_total_pass = 0;
			m_field_list[4].field_type = 1;
			m_field_list[4].int32_value = 0;
			max_trvl_pass = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400918", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = script_list;
			m_field_list[1].int32_value = curr_strength;
			m_field_list[2].int32_value = left_buy_times;
			m_field_list[3].int32_value = trvl_total_pass;
			m_field_list[4].int32_value = max_trvl_pass;

			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList temp_list = null;
			field = m_field_list[0];
			temp_list = field.object_value as IList;
			// Emptying the slot keeps it from pointing at the reader's list after the move, and
			// lets the next reset rebind script_list.
			field.object_value = null;
			if(temp_list != null)
			{
				for(int i=0; i<temp_list.Count; ++i)
				{
					script_list.Add(temp_list[i] as ProtoScriptInfo);
				}
				temp_list.Clear();
			}
			field = m_field_list[1];
			curr_strength = field.int32_value;
			field = m_field_list[2];
			left_buy_times = field.int32_value;
			field = m_field_list[3];
			trvl_total_pass = field.int32_value;
			field = m_field_list[4];
			max_trvl_pass = field.int32_value;
		}

	}
}
