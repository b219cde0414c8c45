/*
 * Finds a route between map areas using the current scene's jump points. findPath runs a
 * breadth-first search from the start area, following each jump point whose from matches the
 * current area, then rebuilds the route from parent links. getJumpPointData looks up a jump point
 * by id in the same scene list.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapDivider
{
	private List<int> closeArea = new List<int>();
	private List<LinkStruct> openArea = new List<LinkStruct>();
	/// <summary>
	/// Read on every access from the scene in PlayerData, so results follow the current scene.
	/// </summary>
	private List<JumpPoint> jumpList
	{
		get
		{
			MapConfigData md = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
			return md.jumpList;
		}
	}
	

	private static MapDivider _instance;
	public static MapDivider instance
	{
		get
		{
			if(_instance == null)
			{
				_instance = new MapDivider();
			}
			return _instance;
		}
	}

	

	public List<LinkStruct> findPath(int startA,int endA)
	{
		// The same area needs no route, and the result is null, as when no route exists.
		if(startA == endA)
		{
			return null;
		}
		LinkStruct rs = null;
		LinkStruct ls = new LinkStruct();
		ls.curData = startA;
		closeArea.Clear();
		openArea.Clear();
		openArea.Add(ls);
		while(openArea.Count != 0)
		{
			LinkStruct to = openArea[0];
			openArea.RemoveAt(0);
			rs = doFindPath(to,endA);
			if(rs != null && rs.rs)
			{
				break;
			}
			
		}

		if(rs!=null)
		{
			List<LinkStruct> path = new List<LinkStruct>();
			// The walk stops at the root node, so the path excludes the start area and holds one
			// node per jump, in order. For example, areas 1 to 4 to 7 through jump points 10 and
			// 20 give {4,10} then {7,20}.
			for(;rs.parent != null;rs = rs.parent)
			{
				path.Add(rs);
			}
			path.Reverse();
			
			return path;
		}
		return null;


	}
	private LinkStruct doFindPath(LinkStruct ls,int endA)
	{
		int pta = ls.curData;
		// An area that has already been expanded is skipped, so cycles between areas cannot loop
		// forever.
		if(closeArea.IndexOf(pta) == -1)
		{
			closeArea.Add(pta);

			for(int i=0;i<jumpList.Count; i++)
			{
				JumpPoint tm = jumpList[i];
				if(tm.from == pta && closeArea.IndexOf(tm.jumpTo) == -1)
				{

					LinkStruct nls = new LinkStruct();
					nls.curData = tm.jumpTo;
					nls.jumpPointKey = tm.id;
					nls.parent = ls;
					// Returns at the first jump that reaches endA, marked with rs so findPath
					// stops searching.
					if(tm.jumpTo == endA)
					{
						nls.rs = true;
						return nls;
					}
					openArea.Add(nls);

				}
			}
		}
		return null;
	}

	public JumpPoint getJumpPointData(int key)
	{
		for(int i=0;i<jumpList.Count; i++)
		{
			JumpPoint tm = jumpList[i];
			if(tm.id == key)
			{
				return tm;
			}
		}
		return null;
	}

}


public class LinkStruct
{
	public int curData;
	public int jumpPointKey;
	public LinkStruct parent;
	public bool rs = false;
}
