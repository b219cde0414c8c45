/*
 * Carries a list of ProtoWaveReward in slot 0 (type code 108) and one ProtoWavePlayer in slot 1
 * (type code 8). reset disposes the list elements and resets or recreates wave_player. Deserialize
 * moves the reader's list elements into wave_reward and adopts slot 1's object in place of the old
 * wave_player. Every contained object and the message itself are recycled through ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	
	//1 获取波数奖励信息
	public class Proto50102101 : ProtoMessage,IDisposable,IObjectInPool
	{
		
		public List<ProtoWaveReward> wave_reward=new List<ProtoWaveReward>();
		
		public ProtoWavePlayer wave_player=ProtoFactory.Instance().create_instance("ProtoWavePlayer") as ProtoWavePlayer;
		
		
		public Proto50102101()
		{
			this.m_field_size = 2;
			init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField tempInfo = this.m_field_list[0];
			tempInfo.field_type=108;
			tempInfo.field_type_name="ProtoWaveReward";
			// Each ProtoWaveReward is disposed before the list is cleared, so pooled elements are
			// handed back rather than only dropped.
			if(this.wave_reward!=null&&this.wave_reward.Count>0)
			{
				for(int i=0;i<wave_reward.Count;i++)
				{
					this.wave_reward[i].Dispose();
				}
				this.wave_reward.Clear();
			}
			if(tempInfo.object_value==null)
			{
				tempInfo.object_value=this.wave_reward;
			}
			else
			{
				(tempInfo.object_value as IList).Clear();
			}
			
			tempInfo = this.m_field_list[1];
			tempInfo.field_type=8;
			tempInfo.field_type_name="ProtoWavePlayer";
			if(this.wave_player!=null)
			{
				this.wave_player.reset();
			}else{	
				this.wave_player=ProtoFactory.Instance().create_instance("ProtoWavePlayer") as ProtoWavePlayer;
			}
			tempInfo.object_value=this.wave_player;
		}
		
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50102101>("Proto50102101",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value=this.wave_reward;
			this.m_field_list[1].object_value=this.wave_player;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField tempInfo=null;
			IList tempList=null;
			
			tempInfo = this.m_field_list[0];
			tempList=tempInfo.object_value as IList;
			tempInfo.object_value=null;
			if(tempList!=null)
			{
				for(int j=0;j<tempList.Count;j++)
				{
					this.wave_reward.Add(tempList[j] as ProtoWaveReward);
				}
				tempList.Clear();
			}
			
			tempInfo = this.m_field_list[1];
			
			// The previous wave_player is disposed first. The object the reader left in slot 1
			// then replaces it, and the slot is cleared so the field alone holds it.
			if(this.wave_player!=null)
			{
				this.wave_player.Dispose();
			}
			this.wave_player = tempInfo.object_value as ProtoWavePlayer;
			tempInfo.object_value=null;
		}
	}
}
