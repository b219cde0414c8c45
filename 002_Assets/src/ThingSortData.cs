/*
 * sortThing measures the role's distance to every user and every non-collect monster, sorts each
 * group nearest first, and records each id's rank. canShow lets a user or monster through only
 * when its rank is below the SHOW_PLAYER_NUM or SHOW_MONSTER_NUM setting, and lets other kinds
 * through always. Ranks reflect the last sortThing call, so a thing that appeared later is hidden
 * until the next sort.
 */
using System.Collections.Generic;

public class ThingSortData
{
    public ThingSortData()
    {
    }

    public void dispose()
    {
        this.monsterSortList.Clear();
        this.playerSortList.Clear();
        this.monsterDisDic.Clear();
        this.playerDisDic.Clear();
    }

    public void sortThing()
    {
        List<long> thingIds = ThingUtil.instance.getThingIds();
        this.monsterSortList.Clear();
        this.playerSortList.Clear();
        this.monsterDisDic.Clear();
        this.playerDisDic.Clear();
        int px = (int) PlayerData.getInstance().data.px;
        int pz = (int) PlayerData.getInstance().data.pz;
        for (int i = 0; i < thingIds.Count; i++)
        {
            ThingPlayer thingById = ThingUtil.instance.getThingById(thingIds[i]);
            if (thingById != null)
            {
                // Collectable monsters and every kind other than monster and user are left out of
                // both lists.
                if (((thingById.data.kind == AnKind.MONSTER) && !(thingById.data as MonsterData).isCollect) || (thingById.data.kind == AnKind.USER))
                {
                    // Positions are truncated to int, and the squared XZ distance is kept without
                    // a square root because it gives the same order. Example: role (10,4) and
                    // thing (13,8) give 9+16=25.
                    int num4 = ((int) thingById.data.px) - px;
                    int num5 = ((int) thingById.data.pz) - pz;
                    int dis = (num4 * num4) + (num5 * num5);
                    DisSortStruct item = new DisSortStruct();
                    item.objId = thingIds[i];
                    item.dis = dis;
                    if (thingById.data.kind == AnKind.USER)
                    {
                        this.playerSortList.Add(item);
                    }
                    else
                    {
                        this.monsterSortList.Add(item);
                    }
                }
            }
        }
        this.playerSortList = this.sort(this.playerSortList);
        this.monsterSortList = this.sort(this.monsterSortList);
        for (int j = 0; j < this.playerSortList.Count; j++)
        {
            this.playerDisDic[this.playerSortList[j].objId] = j;
        }
        for (int j = 0; j < this.monsterSortList.Count; j++)
        {
            this.monsterDisDic[this.monsterSortList[j].objId] = j;
        }
    }

    /// <summary>
    /// Sorts in place by exchange, O(n²), swapping only when an earlier entry is strictly farther.
    /// Example: [25,9,16] becomes [9,25,16] and then [9,16,25].
    /// </summary>
    private List<DisSortStruct> sort(List<DisSortStruct> list)
    {
        int count = list.Count;
        if (count < 2)
        {
            return list;
        }
        for (int i = 0; i < count; i++)
        {
            for (int j = i + 1; j < count; j++)
            {
                int dis = list[i].dis;
                int num4 = list[j].dis;
                if (dis > num4)
                {
                    DisSortStruct struct2 = list[i];
                    list[i] = list[j];
                    list[j] = struct2;
                }
            }
        }
        return list;
    }

    public bool canShow(int kind, long objId)
    {
        if (kind == AnKind.USER)
        {
            // A user missing from the last sort is hidden. With SHOW_PLAYER_NUM 5, only ranks 0 to
            // 4 show.
            return (this.playerDisDic.ContainsKey(objId) && (this.playerDisDic[objId] < PlayerData.getInstance().getSettingValue("SHOW_PLAYER_NUM")));
        }
        return ((kind != AnKind.MONSTER) || (this.monsterDisDic.ContainsKey(objId) && (this.monsterDisDic[objId] < PlayerData.getInstance().getSettingValue("SHOW_MONSTER_NUM"))));
    }

    private List<DisSortStruct> monsterSortList = new List<DisSortStruct>();
    private List<DisSortStruct> playerSortList = new List<DisSortStruct>();
    private Dictionary<long, int> monsterDisDic = new Dictionary<long, int>();
    private Dictionary<long, int> playerDisDic = new Dictionary<long, int>();
}
