/*
 * Carries a list of ProtoTaskChapter objects plus two int32 values, active_skill and
 * show_hong_dian, in three slots. The list slot follows the pooled-list pattern: reset disposes
 * and clears the entries and links the slot to task_chapter_list. Deserialize moves the parsed
 * entries into that list, then reads the two ints from slots 1 and 2.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/*
	协议说明:
	请求日常任务数据返回
	*/
	public class Proto51403802 : ProtoMessage, IDisposable, IObjectInPool
	{
	    public void reset()
		{
			ProtoField field = m_field_list[ 0 ];
			field.field_type = 108;
			field.field_type_name = "ProtoTaskChapter";
			// Entries are disposed before Clear; a null or empty list skips the loop.
			if ( null != this.task_chapter_list && this.task_chapter_list.Count > 0 )
			{
				for ( int i = 0; i < this.task_chapter_list.Count; ++i )
				{
					this.task_chapter_list[ i ].Dispose();
				}
				this.task_chapter_list.Clear();
			}
			if( null == field.object_value )
			{
				field.object_value = this.task_chapter_list;
			}
			else
			{
				( field.object_value as System.Collections.IList ).Clear();
			}
			field = m_field_list[ 1 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.active_skill = 0;
			field = m_field_list[ 2 ];
			field.field_type = 1;
			field.int32_value = 0;
			this.show_hong_dian = 0;
		}

		public Proto51403802()
			: base()
		{
			// Three slots: 0 holds the list, and 1 and 2 hold the ints. reset touches exactly
			// these indexes.
			this.m_field_size = 3;
			init_fields();
			reset();
		}

		public void Dispose()
		{
        	ProtoFactory.Instance().recycle_instance<Proto51403802>( "Proto51403802", this );
		}

		public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].object_value = this.task_chapter_list;
            m_field_list[1].int32_value = this.active_skill;
            m_field_list[2].int32_value = this.show_hong_dian;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();

			unserialize_stream(stream);

            ProtoField field = null;
            System.Collections.IList field_list = null;
			field = m_field_list[0];
			field_list = field.object_value as System.Collections.IList;
			// Detach the parsed list from the slot so the next reset re-links it to
			// task_chapter_list; the source list is cleared after copying.
			field.object_value = null;
			if( null != field_list )
			{
				for ( int i = 0; i < field_list.Count; ++i )
				{
					this.task_chapter_list.Add(field_list[i] as ProtoTaskChapter);
				}
				field_list.Clear();
			}
			field = m_field_list[1];
			this.active_skill = field.int32_value;
			field = m_field_list[2];
			this.show_hong_dian = field.int32_value;

		}
		public List<ProtoTaskChapter> task_chapter_list = new List<ProtoTaskChapter>();
		public int active_skill;
		public int show_hong_dian;

	}
}
