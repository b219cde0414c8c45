/*
 * Registry of ThingPlayer objects keyed by their data.roleId, with a dictionary for lookup and a
 * list of ids for ordered iteration. add and both remove methods keep the two collections in step
 * and dispose things as they leave. disposeAllThing clears things by mode while sparing the local
 * player's own companion.
 */
using System;
using System.Collections.Generic;

public class ThingMap
{
	public delegate void eachFun(ThingPlayer thing);

	public Dictionary<long, ThingPlayer> thingDic;

    public List<long> thingIds;

	public ThingMap() 
	{
		thingDic = new Dictionary<long, ThingPlayer>();
		thingIds = new List<long>();
	}

	public int length
	{
		get
		{
			return thingIds.Count;
		}
	}

	public void eachValue(eachFun func, int objType = -1)
	{
		int len = thingIds.Count;
		for (int i = 0; i < len; i++)
		{
            ThingPlayer thing = get(thingIds[i]);
		    if (thing != null)
		    {
                // An objType of -1 visits every thing; otherwise only things whose data.kind
                // matches are visited.
                if (objType == -1 || thing.data.kind == objType)
                {
                    func(thing);
                }
		    }
		}
	}

	public ThingPlayer get(string sid)
	{	long s1=0;
		// A non-numeric id gives null.
		if (long.TryParse(sid,out s1))
				return get(s1);
		return null;
	}

    public ThingPlayer get(long id)
    {
        ThingPlayer result;
        if (thingDic.TryGetValue(id, out result))
        {
            return result;
        }
        return null;
    }

	public void add(ThingPlayer thing)
	{
		long id = thing.data.roleId;
		if (thingDic.ContainsKey(id))
		{
			// Replacing an existing id disposes the old thing and moves the id to the end of the
			// list.
			if (thingDic[id] != null)
			{
				thingDic[id].dispose();
				thingIds.Remove(id);
			}
		}
		thingDic[id] = thing;
		if (thingIds.IndexOf(id) == -1)
		{
			thingIds.Add (id);
		}
	}

    public void remove(ThingPlayer thing)
    {
        long id = thing.data.roleId;
        // The thing is disposed even if it was never registered.
        thing.dispose();
        if (!thingDic.ContainsKey(id))
            return;
        thingDic.Remove(id);
        thingIds.Remove(id);
    }

    public void remove(long id)
    {
        var thing = get(id);
        if (thing != null)
        {
            thing.dispose();
            thingDic.Remove(id);
            thingIds.Remove(id);
        }
    }

	public ThingPlayer getThingByObjId(int oid)
	{
		var len = thingIds.Count;
		for (int i = 0; i < len; i++)
		{
		    ThingPlayer thing = get(thingIds[i]);
			if (thing != null && thing.data.kind == AnKind.MONSTER)
			{
				// Only monsters are checked, in list order, so the first monster with that objId
				// is returned.
				if ((thing.data as MonsterData).objId == oid)
				{
					return thing;
				}
			}
		}
		return null;
	}

	public void disposeAllThing(int removeType = 1)
	{
		int len = thingIds.Count;
		for (int t = 0; t < len; t++)
		{
            ThingPlayer thing = get(thingIds[t]);
		    if (thing != null)
		    {
			    // Mode 1 removes everything except players and the local player's own companion.
			    // Mode 2 removes users, monsters, pets, cars and companions other than that one,
			    // and keeps all other kinds. Any other mode removes everything.
			    if (removeType == 1)
			    {
					if (thing.data.kind == AnKind.PLAYER) { continue; }
				    if (thing.data.kind == AnKind.JINGLING && (thing.data as PetData).master_id == GlobalVar.roleId) { continue; }
				    thing.dispose();
				    thingDic.Remove(thingIds[t]);
				    // Stepping t back after RemoveAt makes the loop revisit the index that the
				    // next id has moved into.
				    thingIds.RemoveAt(t);
				    len = thingIds.Count;
				    t--;
			    }
			    else if (removeType == 2)
			    {
			        if (thing.data.kind == AnKind.JINGLING && (thing.data as PetData).master_id == GlobalVar.roleId) { continue; }
			        if (thing.data.kind == AnKind.USER || thing.data.kind == AnKind.MONSTER || thing.data.kind == AnKind.PET || thing.data.kind == AnKind.CAR || thing.data.kind == AnKind.JINGLING)
			        {
			            thing.dispose();
			            thingDic.Remove(thingIds[t]);
			            thingIds.RemoveAt(t);
			            len = thingIds.Count;
			            t--;
			        }
			    }
			    else
			    {
			        thing.dispose();
			        thingDic.Remove(thingIds[t]);
			        thingIds.RemoveAt(t);
			        len = thingIds.Count;
			        t--;
			    }

		    }
		}
		if (removeType == 1 || removeType == 2)
		{
			// Modes 1 and 2 ensure the local player's id is in the list even without a dictionary
			// entry; get then returns null for it, and iteration skips it.
			if (thingIds.IndexOf(GlobalVar.roleId) == -1)
			{
				thingIds.Add(GlobalVar.roleId);
			}
		}
	}

	
}
