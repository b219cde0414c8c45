/*
 * Carries an integer del_type in slot 0 and a list of 64-bit values, del_list, in slot 1. The list
 * slot is given the member list object itself, not a copy. Deserialize takes over whatever list
 * object unserialize_stream leaves in the slot, then empties the slot so the next reset relinks
 * del_list into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto11400306 : ProtoMessage,IDisposable,IObjectInPool
	{
		public int	del_type;
		public List<long>	del_list = new List<long>();
		
		public Proto11400306()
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
			field.int32_value = 0;
			this.del_type = 0;
			field = m_field_list[1];
			field.field_type = 102;
			this.del_list.Clear();
			// Only an empty slot receives del_list; an occupied slot keeps its own list and has it
			// cleared instead.
			if(field.object_value == null)
			{
				field.object_value = this.del_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400306>("Proto11400306", this);
		}
		
		/// <summary>
		/// 序列化到缓冲区
		/// </summary>
		/// <param name="stream">stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[(int)(0)].int32_value = this.del_type;
			m_field_list[(int)(1)].object_value = this.del_list;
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
			field = m_field_list[(int)(0)];
			this.del_type = field.int32_value;
			field = m_field_list[(int)(1)];
			this.del_list = field.object_value as List<long>;
			field.object_value = null;
		}
	}
	
}
