/*
 * Carries a page of ProtoLeagueItem objects together with page_index and total_page through three
 * ProtoField slots that the ProtoMessage base writes or reads. The message owns the items in
 * league_set: reset disposes each item before clearing, and Deserialize moves decoded items out of
 * the base's list into league_set.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100601 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoLeagueItem> league_set = new List<ProtoLeagueItem>();
		
		public int page_index;
		
		public int total_page;
		
		public Proto50100601()
		{
			base.m_field_size = 3u;
			base.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = base.m_field_list[0];
			field.field_type = 1u;
			field.int32_value = 0;
			this.page_index = 0;
			field = base.m_field_list[1];
			field.field_type = 1u;
			field.int32_value = 0;
			this.total_page = 0;
			field = base.m_field_list[2];
			field.field_type = 108u;
			field.field_type_name = "ProtoLeagueItem";
			// Example: with three items, each of the three gets Dispose before Clear, so callers
			// must not keep items past a reset.
			if (this.league_set != null && this.league_set.Count > 0)
			{
				for (int i = 0; i < this.league_set.Count; i++)
				{
					this.league_set[i].Dispose();
				}
				this.league_set.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.league_set;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100601>("Proto50100601", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.page_index;
			base.m_field_list[1].int32_value = this.total_page;
			base.m_field_list[2].object_value = this.league_set;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = base.m_field_list[0];
			this.page_index = field.int32_value;
			field = base.m_field_list[1];
			this.total_page = field.int32_value;
			field = base.m_field_list[2];
			list = (field.object_value as System.Collections.IList);
			// The slot is nulled, and items are copied by reference into league_set before the
			// source list is emptied. Example: two decoded items give league_set.Count 2 and
			// list.Count 0.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.league_set.Add((list[i] as ProtoLeagueItem));
				}
				list.Clear();
			}
		}
	}
}
