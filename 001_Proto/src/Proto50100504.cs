/*
 * Carries one list of ProtoMarketItem objects in slot 0. Serialize hands the member list to the
 * slot by reference. Deserialize moves each decoded item into onsell_set, empties the decoded list
 * and nulls the slot, and reset disposes every item in onsell_set before clearing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100504 : ProtoMessage,IDisposable,IObjectInPool
	{
		public List<ProtoMarketItem>	onsell_set = new List<ProtoMarketItem>();
		
		public Proto50100504()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			int index = 0;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoMarketItem";
			if(this.onsell_set != null && this.onsell_set.Count > 0)
			{
				for(index = 0; index < this.onsell_set.Count; ++index)
					{
						this.onsell_set[index].Dispose();
					}
				this.onsell_set.Clear();
			}
			// An empty slot is pointed at onsell_set; a slot still holding a list has that list
			// cleared instead.
			if(field.object_value == null)
			{
				field.object_value = this.onsell_set;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100504>("Proto50100504", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].object_value = this.onsell_set;
			serialize_stream(stream);
		}
		
		/// <summary>
		/// 从缓冲区反序列化
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field;
			IList _list = null;
			int index = 0;
			field = m_field_list[(int)(0)];
			_list = field.object_value as IList;
			field.object_value = null;
			if(_list != null)
			{
				for(index = 0; index < _list.Count; ++index)
				{
					// Items that are not ProtoMarketItem become null entries through the as cast.
					this.onsell_set.Add(_list[index] as ProtoMarketItem);
				}
				_list.Clear();
			}
		}
	}
	
}
