/*
 * Wire message with one array-of-message slot, red_packet_info in slot 0, followed by three
 * integer slots. reset disposes and clears the list's elements and binds the slot to the list.
 * Serialize points slot 0 at the live list. Deserialize moves the reader's elements into the
 * emptied list and then nulls the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class Proto50100256 : ProtoMessage, IDisposable , IObjectInPool
	{
		// msg_code = 50100256
		public List<ProtoRedPacketInfo> red_packet_info = new List<ProtoRedPacketInfo>();	// 广播信息
		public int red_packet_max;	// 红包单个数值最大上限(分)
		public int bing_money;	// 空投
		public int self_money;	// 自己总共抢到的

		public Proto50100256()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			m_field_list[0].field_type = (ulong)Types.Type.ProtoARRAY + (ulong)Types.Type.ProtoMSG;
			m_field_list[0].field_type_name = "ProtoRedPacketInfo";
			// Every element goes through its own Dispose before Clear drops the references.
			if(this.red_packet_info != null && this.red_packet_info.Count > 0)
			{
				for(int i=0;i<this.red_packet_info.Count;i++)
				{
					this.red_packet_info[i].Dispose();
				}
				this.red_packet_info.Clear();
			}
			// Deserialize nulls this slot, so the next reset binds it back to red_packet_info. If
			// the slot already holds a list, that list is cleared instead.
			if(m_field_list[0].object_value == null)
			{
				m_field_list[0].object_value = this.red_packet_info;
			}else{
				(m_field_list[0].object_value as IList).Clear();
			}
			m_field_list[1].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[1].int32_value = 0;;
			this.red_packet_max = 0;
			m_field_list[2].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[2].int32_value = 0;;
			this.bing_money = 0;
			m_field_list[3].field_type = (ulong)Types.Type.ProtoINT32;
			m_field_list[3].int32_value = 0;;
			this.self_money = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100256>("Proto50100256",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.red_packet_info;
			m_field_list[1].int32_value = (int)this.red_packet_max;
			m_field_list[2].int32_value = (int)this.bing_money;
			m_field_list[3].int32_value = (int)this.self_money;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_object_list = null;
			field = m_field_list[0];
			// The reader's list is drained into red_packet_info, which reset has emptied, and is
			// then cleared. An element that is not a ProtoRedPacketInfo becomes null because of
			// the as cast.
			field_object_list = field.object_value as IList;
			field.object_value = null;
			if(field_object_list != null)
			{
				for(int i=0;i<field_object_list.Count;i++)
				{
					this.red_packet_info.Add(field_object_list[i] as ProtoRedPacketInfo);
				}
				field_object_list.Clear();
			}
			field = m_field_list[1];
			this.red_packet_max = field.int32_value;
			field = m_field_list[2];
			this.bing_money = field.int32_value;
			field = m_field_list[3];
			this.self_money = field.int32_value;
		}
	}
};
