/*
 * Plays skill effects. playActionEffect queues requests, tagging each by whether the local player
 * casts it, is its target, or neither. playCollectedEffect sorts the queue in that order and plays
 * requests until 0.1 seconds of the frame have passed, dropping the rest. _playActionEffect reads
 * the effect config and either spawns a SkillEffect at once or queues DelayEffect entries that
 * onDelayEffect spawns when their time comes. Each spawned effect goes into showingList, where a
 * 0.1 second timer calls onEnterFrame on it, disposes finished ones and unregisters itself when
 * the list empties.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
public class EffectManager{

	private bool isRunning = false;
	private static EffectManager _instance;
	private List<DelayEffect> delayList;

	private List<EffectCollectData> collectList = new List<EffectCollectData>();
	private List<BaseEffect> showingList = new List<BaseEffect>();

	[NoToLua]
	public void checkDisposeEffectByPlayer(ThingPlayer s)
	{
		// Disposes the effects whose checkDisposeEffect returns true for the given player;
		// stepping i back after RemoveAt keeps the next entry from being skipped.
		for(int i = 0; i< showingList.Count; i++)
		{
			if(showingList[i].checkDisposeEffect(s))
			{
				showingList[i].disposeObject();
				showingList.RemoveAt(i);
				i--;
			}

		}

	}
	private void onCheckEffectDispose(float deltaTime = 0)
	{
		for(int i = 0; i< showingList.Count; i++)
		{
			if(showingList[i].canDispose())
			{
				showingList[i].disposeObject();
				showingList.RemoveAt(i);
				i--;
			}else
			{
				showingList[i].onEnterFrame();
			}
			
		}

		if(showingList.Count == 0)
		{
			FrameTimerManager.getInstance().removeCallback(onCheckEffectDispose);
		}

	}

	[NoToLua]
	public BaseEffect createSkillEffect(string eId)
	{
		BaseEffect block = null;
		block = new SkillEffect(eId);
		addShowingEffect(block);
		return block;
	}

	private void addShowingEffect(BaseEffect ef)
	{
		showingList.Add(ef);
		// The hasFunction check keeps the timer to a single registration however many effects are
		// added.
		if(showingList.Count > 0 && FrameTimerManager.getInstance().hasFunction(onCheckEffectDispose) == -1)
		{
			FrameTimerManager.getInstance().add("onCheckEffectDispose",0.1f,onCheckEffectDispose);
		}

	}
	
	
	[NoToLua]
	public void playCollectedEffect()
	{
		collectList = sort(collectList);
		while(collectList.Count > 0)
		{
			// Stops once more than 0.1 seconds have passed since GlobalVar.frameStartTime; the
			// Clear below then discards unplayed requests instead of keeping them for the next
			// frame.
			if(Time.realtimeSinceStartup - GlobalVar.frameStartTime > 0.1f)
			{
				break;
			}
			EffectCollectData tc = collectList[0];
			_playActionEffect(tc.self,tc.eid,tc.posX,tc.posY,tc.posZ,tc.target);
			collectList.RemoveAt(0);
		}
		collectList.Clear();
	}
	
	public void playActionEffect(ThingPlayer self,string eid,float posX, float posY,float posZ, ThingPlayer target = null)
	{
		if(self == null || self.data == null)
		{
			return;
		}
		if(eid == null || eid.Length == 0)
		{
			return;
		}
		EffectCollectData tED = default(EffectCollectData);
		tED.self = self;
		tED.eid = eid;
		tED.posX = posX;
		tED.posY = posY;
		tED.posZ = posZ;
		tED.target = target;
		
		// playerType is 1 when the caster is the local player, 2 when the target is, and 3
		// otherwise; sort puts lower values first.
		if(self.data.roleId == GlobalVar.roleId)
		{
			tED.playerType = 1;
		}else if(target != null && target.data.roleId == GlobalVar.roleId)
		{
			tED.playerType = 2;
		}else
		{
			tED.playerType = 3;
		}
		collectList.Add(tED);
	}
	
	private void _playActionEffect(ThingPlayer self,string eid,float posX, float posY,float posZ, ThingPlayer target = null)
	{
		EffectConfigData data = EffectConfigData.getEffectConfig(eid);
		if(data != null)
		{
			float delayTime = data.delayTime;
			int posType = data.pos_type;
			int effType = data.type;
			float offsetUp = data.offsetUp;
			// Effect positions are in hundredths of world units, so the world point is multiplied
			// by 100.
			Vector3 playerPos = self.currentShowPoint * 100;
			BaseEffect block;
			// Type 1 scatters num delayed copies around the caster. With num 3 and interval 0.5
			// they fire at now, now+0.5 and now+1, each offset in x and z by a random integer from
			// -range up to range-1.
			if(effType == 1)
			{
				int num = data.num;
				float interval = data.interval;
				int range = data.range;
				DelayEffect tdf;
				for(int i = 0; i< num; i++)
				{
					tdf = new DelayEffect();
					tdf.player = self;
					tdf.eid = eid;
					tdf.time = Time.realtimeSinceStartup + i*interval;
					tdf.posX = playerPos.x + Random.Range(-range,range);
					tdf.posY = playerPos.y +offsetUp;
					tdf.posZ = playerPos.z +Random.Range(-range,range);
					tdf.posType = posType;
					addDelayEffect(tdf);
					
				}
			}else if(effType == 2)
			{
				if(target != null && self != null)
				{
					float len = (float)MathUtil.getDistanceByTwoPoint(self.currentPoint,target.currentPoint);
					
					float baseLen = data.base_len;
					float yScale = len/baseLen;
					posX = (playerPos.x + target.currentPoint.x)/2;
					posZ = (playerPos.z + target.currentPoint.z)/2;
					
					block = createSkillEffect(eid);
					Vector3 vs = new Vector3(playerPos.x - target.currentPoint.x,0,playerPos.z - target.currentPoint.z);
					Quaternion rs = Quaternion.LookRotation(vs);
					block.play(self,target,new VecData(posX,posY+offsetUp,posZ,1),new VecData(rs.x,rs.y,rs.z,rs.w),new VecData(1,1,yScale,1));
				}
				
			}else if(effType == 0)
			{
				// Type 0 with a delay is deferred to onDelayEffect. Otherwise it plays now at the
				// caster for pos_type 0, at the root transform's scaled position for pos_type 3,
				// or at the given coordinates, and is rotated 180 around z when mirror_y is 1.
				int mirror_y = data.mirror_y;
				if(delayTime != 0)
				{
					DelayEffect tdf = new DelayEffect();
					tdf.player = self;
					tdf.target = target;
					tdf.eid = eid;
					tdf.time = Time.realtimeSinceStartup + delayTime;
					tdf.posX = posX;
					tdf.posY = posY + offsetUp;
					tdf.posZ = posZ;
					tdf.mirror_y = mirror_y;
					tdf.posType = posType;
					addDelayEffect(tdf);
				}else
				{
					block = createSkillEffect(eid);
					VecData tp;
					if(posType == 0)
					{
						tp = new VecData(playerPos.x,playerPos.y+offsetUp,playerPos.z,1);
					}else if(posType == 3)
					{
						Vector3 lastPos = self.root.transform.position;
						tp = new VecData(lastPos.x*100,lastPos.y*100+offsetUp,lastPos.z*100,1);
					}else
					{
						tp = new VecData(posX,posY +offsetUp,posZ,1);
					}
					VecData ts;
					if(mirror_y == 1)
					{
						ts = new VecData(0,0,180,1);
					}else
					{
						ts = new VecData(0,0,0,1);
					}
					
					block.play(self,target,tp,ts);
				}
			}
		}
	}
	private void addDelayEffect(DelayEffect value)
	{
		delayList.Add(value);
		if(!isRunning)
		{
			// The timer polls the delay queue; onDelayEffect unregisters it once the queue is
			// empty.
			FrameTimerManager.getInstance().add("onDelayEffect",1f,onDelayEffect);
		}
	}
	
	private void onDelayEffect(float deltaTime = 0)
	{
		float tm = Time.realtimeSinceStartup;
		DelayEffect tdf;
		BaseEffect block;
		for(int i =0; i< delayList.Count; i++)
		{
			if(tm >= delayList[i].time)
			{
				tdf = delayList[i];
				block = createSkillEffect(tdf.eid);
				VecData tp;
				Vector3 lastPos;
				// posType 0 reads the caster's position at spawn time rather than queue time, so
				// the effect follows any movement during the delay.
				if(tdf.posType == 0)
				{
					lastPos = tdf.player.currentShowPoint * 100;
					tp = new VecData(lastPos.x,lastPos.y,lastPos.z,1);
				}else
				{
					tp = new VecData(tdf.posX,tdf.posY,tdf.posZ,1);
				}
				VecData ts;
				if(tdf.mirror_y == 1)
				{
					// Delayed effects are also turned -90 around y, unlike immediate type 0
					// effects.
					ts = new VecData(0,-90,180,1);
				}else
				{
					ts = new VecData(0,-90,0,1);
				}
				block.play(tdf.player,tdf.target,tp,ts);
				
				delayList.RemoveAt(i);
				i--;
			}
		}
		if(delayList.Count == 0)
		{
			FrameTimerManager.getInstance().removeCallback(onDelayEffect);
		}
	}
	
	public static EffectManager getInstance()
	{
		if(_instance == null)
		{
			_instance = new EffectManager();
		}
		return _instance;
	}
	
	public EffectManager()
	{
		delayList = new List<DelayEffect>();
	}
	//根据玩家类型对列表进行排序
	private List<EffectCollectData> sort(List<EffectCollectData> list)
	{
		// Exchange sort in place by ascending playerType that returns the same list instance; the
		// order of entries with equal types can change.
		int lenth = list.Count;
		if(lenth < 2)
			return list;	
		for(int i=0;i<lenth;i++)
		{
			for(int j=i+1;j<lenth;j++)
			{
				int pa = list[i].playerType;
				int pb = list[j].playerType;
				if(pa > pb)
				{
					EffectCollectData temp = list[i];
					list[i] = list[j];
					list[j] = temp;
				}
			}
		}
		return list;
	}
}
