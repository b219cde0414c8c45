/*
 * Carries shop_type and cur_contri as int32 slots 0 and 1, plus a list of ProtoLeagueShop objects
 * in slot 2, all written or read by the ProtoMessage base. shop_set owns its elements: reset
 * disposes and clears them, and Deserialize refills shop_set from the list the base decoded.
 * Dispose returns this message to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100624 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int shop_type;
		
		public int cur_contri;
		
		public List<ProtoLeagueShop> shop_set = new List<ProtoLeagueShop>();
		
		public Proto50100624()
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
			this.shop_type = 0;
			field = base.m_field_list[1];
			field.field_type = 1u;
			field.int32_value = 0;
			this.cur_contri = 0;
			field = base.m_field_list[2];
			field.field_type = 108u;
			field.field_type_name = "ProtoLeagueShop";
			// Example: three shop entries each get Dispose, then shop_set is emptied, so entries a
			// caller kept from an earlier decode must not be used after reset.
			if (this.shop_set != null && this.shop_set.Count > 0)
			{
				for (int i = 0; i < this.shop_set.Count; i++)
				{
					this.shop_set[i].Dispose();
				}
				this.shop_set.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.shop_set;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100624>("Proto50100624", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			base.m_field_list[0].int32_value = this.shop_type;
			base.m_field_list[1].int32_value = this.cur_contri;
			base.m_field_list[2].object_value = this.shop_set;
			base.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			base.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = base.m_field_list[0];
			this.shop_type = field.int32_value;
			field = base.m_field_list[1];
			this.cur_contri = field.int32_value;
			field = base.m_field_list[2];
			list = (field.object_value as System.Collections.IList);
			// Slot 2 is nulled so the next reset re-points it at shop_set instead of the list
			// decoded here.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.shop_set.Add((list[i] as ProtoLeagueShop));
				}
				list.Clear();
			}
		}
	}
}
