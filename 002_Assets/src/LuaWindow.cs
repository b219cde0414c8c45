/*
 * Wraps a Lua table as an IWindow so the window manager can handle Lua windows. Most properties
 * read fields of the table, and most calls go to Lua functions stored in it, with the table passed
 * as self. The outside code sets the depth through updateWindowDepth, which renumbers the NGUI
 * panels under the content panel. Without a table, getters return defaults and methods do nothing;
 * dispose releases the table and sets it to null.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class LuaWindow : IWindow
{
	private string _winName;
	public string windowClass;
	public void setWinTable(LuaTable val)
	{
		_table = val;
	}
	
	public LuaTable getWinTable()
	{
		return _table;
	}
	
	private LuaTable _table;
	
	public GameObject content
	{
		get
		{
			if(_table == null) return null;
			return _table["content"] as GameObject;
		}		
	}
	
	public string winName
	{
		get
		{
			return _winName;
		}
		set
		{
			_winName = value;
		}
	}
	
	public int layer
	{
		get
		{
			// A missing table or field gives 0; otherwise the field's text is parsed as an int.
			if(_table == null) return 0;
			object lalyer = _table["layer"];
			if(lalyer == null) return 0;
			return int.Parse(lalyer.ToString());
		}
	}
	
	public int childIndex
	{
		get 
		{
			return _childIndex;
		}
		set 
		{
			_childIndex = value;
		}
	}
	
	public int windowDepth
	{
		get
		{
			return _depth;
		}
	}
	
	private int _childIndex;
	private int _depth;
	
	
	
	public void updateWindowDepth(int depth,int zIndex)
	{
		// The depth is stored before the null check, so windowDepth holds it even without a table.
		// Panels are renumbered before Lua's setDepth runs.
		_depth = depth;
		if(_table==null) return;
		this.updatePanelDepth();
		LuaFunction fun = (_table["setDepth"] as LuaFunction);
		fun.Call<LuaTable,int>(_table,_depth);
		if(_table["windowObj"]!=null)
		{
			(_table["windowObj"] as GameObject).transform.localPosition = new Vector3(0,0,-200-500*zIndex);
		}
	}
	
	public void updatePanelDepth()
	{
		if(_table==null) return;
		// offsetDepth must be present in the table; the root content panel then starts its render
		// queue at _depth.
		int offsetDepth = int.Parse(_table["offsetDepth"].ToString());
		UIPanel panel = (UIPanel)_table["contentPanel"];
		if(panel!=null)
		{
			panel.depth = _depth;
			panel.startingRenderQueue = _depth;
			panel.renderQueue = UIPanel.RenderQueue.StartAt;
		} 
		if(panel==null) return;
		UIPanel[] childPanels = panel.gameObject.GetComponentsInChildren<UIPanel>();
		Dictionary<int,int> temp = new Dictionary<int, int>();
		for(int i=0;i<childPanels.Length;i++)
		{
			// GetComponentsInChildren also returns the root panel itself, so it is skipped here.
			if(childPanels[i]==panel) continue;
			UIPanel childPanel =childPanels[i];
			
			// loopNum is the nesting level: 1 plus each UIPanel between the child and the root.
			// temp counts the panels already numbered at that level, starting at 0.
			int loopNum = 1;
			UIRect parent = childPanel.parent;
			while(parent != panel && parent != null)
			{
				if(parent is UIPanel)
				{
					loopNum ++;
				}
				parent = parent.parent;
			}
			if(!temp.ContainsKey(loopNum))
			{
				temp[loopNum] = 0;
			}else
			{
				temp[loopNum] ++;
			}
			// With _depth 100 and offsetDepth 10, the first level-1 panel gets 110, the next 111,
			// and a panel nested one deeper gets 120.
			childPanel.depth = _depth+offsetDepth*loopNum+temp[loopNum];
			childPanel.startingRenderQueue = _depth+offsetDepth*loopNum+temp[loopNum];
			childPanel.renderQueue = UIPanel.RenderQueue.StartAt;
		}
	}
	
	public bool isModel
	{
		get
		{
			 // Without a table, isModel and showBlackMask default to true and the other flags to
			 // false; with a table, each field must exist and read as "True" or "False" in any
			 // case.
			 if(_table==null) return true;
			 return bool.Parse(_table["isModel"].ToString());
		}
	}
	
	public bool showBlackMask
	{
		get
		{
			 if(_table==null) return true;
			 return bool.Parse(_table["showBlackMask"].ToString());
		}
	}

	public virtual bool setHasBlackMask
	{
		get
		{
			if(_table==null) return false;
			return bool.Parse(_table["setHasBlackMask"].ToString());
		}
	}

	public bool isFullSizeWin
	{
		get
		{
			if(_table==null) return false;
			return bool.Parse(_table["isFullSizeWin"].ToString());
		}
	}

	public void setBlackMaskFun(bool value)
	{
		if(_table==null) return;
		// An optional Lua callback: a missing function is skipped, and the reference is disposed
		// after the call.
		LuaFunction fun = _table["setBlackMaskFun"] as LuaFunction;
		if(fun!=null)
		{
			fun.Call<LuaTable,bool>(_table,value);	
			fun.Dispose();
		}
	}

	public void setShowData(System.Object val)
	{
		if(_table==null)
		{
			return;
		}
		LuaFunction fun = _table["setShowData"] as LuaFunction;
		if(fun!=null)
		{
			fun.Call<LuaTable,System.Object>(_table,val);	
			fun.Dispose();
		}
	}
	
	public void dispose()
	{
		// Uses windowObj if present, otherwise content; one of the two must exist. The object goes
		// back to the pool, then the global Lua closeWin runs with the table, then the object is
		// destroyed and the table released.
		if(_table!=null)
		{
			GameObject go = _table["windowObj"] as GameObject;
			if(go==null)
			{
				go = _table["content"] as GameObject;
			}
			WindowMananger.getInstance().returnToPool(go.transform);
			LuaFunction fun = LuaManager.getInstance().getFuntion("closeWin");
			fun.Call<LuaTable>(_table);			
			fun.Dispose();
			Transform.Destroy(go);
			_table.Dispose();			
			_table = null;
		}		
	}


	public List<PreLoadData> getPreLoadList()
	{
		if(_table==null)
		{
			return null;
		}
		LuaFunction fun = _table["getPreLoadList"] as LuaFunction;
		if(fun==null) return null;
		LuaTable destTable = fun.Invoke<LuaTable,LuaTable>(_table);
		if(destTable == null) return null;
		
		int destLength = destTable.Length;
		List<PreLoadData> vo = new List<PreLoadData>();
		Dictionary<string,bool> isAdd = new Dictionary<string, bool>();
		// Walks the Lua array from index 1 and keeps the first entry for each resName, so every
		// resource appears once, in first-seen order.
		for(int i=1;i<=destLength;i++)
		{
			LuaTable tb = destTable[i] as LuaTable;
			string resName = (string)tb["resName"];
			if(isAdd.ContainsKey(resName) && isAdd[resName]==true)
			{
				continue;
			}
			int type = int.Parse(tb["type"].ToString());
			PreLoadData vp = new PreLoadData();
			vp.type = type;
			vp.resName = resName;
			vo.Add(vp);
			isAdd[resName] = true;
		}
		destTable.Dispose();
		fun.Dispose();
		return vo;
	}
	
}
