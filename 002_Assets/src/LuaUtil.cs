/*
 * Keeps a static registry of Lua message handlers, keyed by message id, and a set of static
 * helpers that Lua calls into the C# side. The helpers send the pending protocol buffer, reorder
 * window layers, log out, find or click UI items under "uiContainer", find paths and set the local
 * player's action state. Handlers are added through the addLuaMsg overloads: one stores a
 * LuaFunction, the other a function name plus its table. getLusMsgOperate, marked NoToLua, reads
 * them back per id.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class LuaUtil
{
	/// <summary>
	/// One list per message id, appended in registration order; no code here removes entries.
	/// </summary>
	static Dictionary<int,List<LuaMsgStruct>> msgDic = new Dictionary<int, List<LuaMsgStruct>>();
	
	[NoToLua]
	public static List<LuaMsgStruct> getLusMsgOperate(int msgid)
	{
		// Returns the registry's own list, not a copy, so callers that change it change the
		// registry; an unknown id gives null, not an empty list.
		if(msgDic.ContainsKey(msgid))
		{
			return msgDic[msgid];
		}
		return null;
	}
	
	public static void addLuaMsg(int msgid,LuaTable table,LuaFunction luaFun)
	{
		addLuaMsg(msgid,table,luaFun,false);
	}
	
	public static void addLuaMsg(int msgid,LuaTable table,LuaFunction luaFun,bool disCs)
	{
		// The empty check only logs, and only on Windows player or editor; on every platform the
		// entry is still added, even with a null table or function.
		if(Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor) 
		{
			if(table==null || luaFun==null)
			{
				Debug.LogError("add msg empty:"+msgid);
			}
		}
		
		if(!msgDic.ContainsKey(msgid))
		{
			msgDic[msgid] = new List<LuaMsgStruct>();
		}
		
		List<LuaMsgStruct> vl = msgDic[msgid];
		
		// Any entry under this id holding the same LuaFunction (compared with ==) blocks the add,
		// whatever its table or disCs.
		for(int i=0;i<vl.Count;i++)
		{
			if(vl[i].luaFun == luaFun)
			{
				return;
			}
		}
		
		// funName stays null here, as luaFun does in the string overload, so each entry carries
		// one kind of handler.
		LuaMsgStruct struct2 = new LuaMsgStruct();
		struct2.msgid = msgid;
		struct2.disCs = disCs;
		struct2.luaFun = luaFun;
		struct2.ltable = table;		
		vl.Add(struct2);	
	}
	
	public static void addLuaMsg(int msgid,LuaTable table,string luaFun)
	{
		addLuaMsg(msgid,table,luaFun,false);
	}
	
	public static void addLuaMsg(int msgid,LuaTable table,string luaFun,bool disCs)
	{
		if(Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor) 
		{
			if(table==null || luaFun==null)
			{
				Debug.LogError("add msg empty:"+msgid);
			}
		}
		
		if(!msgDic.ContainsKey(msgid))
		{
			msgDic[msgid] = new List<LuaMsgStruct>();
		}
		
		List<LuaMsgStruct> vl = msgDic[msgid];
		
		// Here duplicates are matched by function name and table, not by LuaFunction, so the same name under
		// another table is still added for this id.
		for(int i=0;i<vl.Count;i++)
		{
			if(vl[i].funName == luaFun && object.Equals(vl[i].ltable, table))
			{
				return;
			}
		}
		LuaMsgStruct struct2 = new LuaMsgStruct();
		struct2.msgid = msgid;
		struct2.disCs = disCs;
		struct2.funName = luaFun;
		struct2.ltable = table;		
		vl.Add(struct2);	
	}
	
	public static void sendSocket(int socketType)
	{			
		// A socketType of 0 or below falls back to connection 1, e.g. sendSocket(0) uses
		// getConnection(1).
		Connection con = ConnectionManager.getInstace().getConnection(socketType>0?socketType:1);
		// ProtolBuffer.msgid and data must be set before the call; data is cleared after sending
		// so the next send without a body goes out as a bare BaseCmd.
		if(ProtolBuffer.data!=null)
		{

			con.sendBytes(ProtolBuffer.msgid,ProtolBuffer.data);
			ProtolBuffer.data = null;
		}else
		{
			BaseCmd cmd = new BaseCmd(ProtolBuffer.msgid);
			con.sendMsg(cmd);
		}
	}
	
	public static void updateWindowDepth(string windowName)
	{
		WindowMananger.getInstance().resortLayer(windowName);
	}
	
	public static void relogin()
	{
		ConnectionManager.getInstace().loginOut();
		SDKInterface.LoginOut();
	}
	
	public static void log(string str)
	{
		// Writes only when all three flags are set, tagging the text with seconds since startup.
		if(GlobalVar.no_tips && GlobalVar.walking && GlobalVar.hooking)
		{
			OutLog.Log(str+"   "+Time.realtimeSinceStartup);
		}
	}
	
	/// <summary>
	/// Returns "width|height|x|y|z", with the position in uiContainer local space; a missing item
	/// gives "0|0|0|0|0", and an item without a pooled UIComponent gives zero size with its
	/// position.
	/// </summary>
	public static string getUIItemSize(string str)
	{
		GameObject container =  ContainerUtil.getConainer("uiContainer");
		
		Transform tran = ContainerUtil.findBoneTransform(container.transform,str);
		if(tran==null) return "0|0|0|0|0";
			
		// Maps the item's local origin to world space, then back into the container's local space.
		Vector3 offset = new Vector3(0,0,0);
		offset = tran.TransformPoint(offset);
		offset = container.transform.InverseTransformPoint(offset);
		
		PoolConnect pc = tran.GetComponent<PoolConnect>();
		
		if(pc==null || !pc.isPool)
		{
			return "0|0|"+(int)offset.x+"|"+(int)offset.y+"|"+(int)offset.z;	
		}
		if(pc.poolTarget is UIComponent)
		{
			Vector2 pos = Vector2.zero;
			if(pc.poolTarget is SimpleComponent)
				pos = getPivotOffset(pc.poolTarget as SimpleComponent);
			// For a SimpleComponent, x and y move to the widget centre: width 100, pivot Left,
			// truncated x 40 gives x 90.
			return (pc.poolTarget as UIComponent).width+"|"+(pc.poolTarget as UIComponent).height+"|"+((int)offset.x+pos.x)+"|"+((int)offset.y+pos.y)+"|"+(int)offset.z;
		}else
		{
			return "0|0|"+(int)offset.x+"|"+(int)offset.y+"|"+(int)offset.z;
		}
	}

	/// <summary>
	/// Offset from the pivot point to the widget centre, half the size toward the centre with y up;
	/// Center or any other pivot gives zero.
	/// </summary>
	public static Vector2 getPivotOffset(SimpleComponent ui)
	{
		if(ui.pivot.Equals(UIWidget.Pivot.Left))
			return new Vector2(ui.width/2,0);
		if(ui.pivot.Equals(UIWidget.Pivot.Right))
			return new Vector2(-ui.width/2,0);
		if(ui.pivot.Equals(UIWidget.Pivot.Top))
			return new Vector2(0,-ui.height/2);
		if(ui.pivot.Equals(UIWidget.Pivot.Bottom))
			return new Vector2(0,ui.height/2);
		if(ui.pivot.Equals(UIWidget.Pivot.TopLeft))
			return new Vector2(ui.width/2,-ui.height/2);
		if(ui.pivot.Equals(UIWidget.Pivot.TopRight))
			return new Vector2(-ui.width/2,-ui.height/2);
		if(ui.pivot.Equals(UIWidget.Pivot.BottomLeft))
			return new Vector2(ui.width/2,ui.height/2);
		if(ui.pivot.Equals(UIWidget.Pivot.BottomRight))
			return new Vector2(-ui.width/2,ui.height/2);
		return new Vector2(0,0);
	}
	
	/// <summary>
	/// Uses the same lookup as getUIItemSize; only a pooled UIComponent target gets the click, and
	/// anything else is ignored silently.
	/// </summary>
	public static void callUIItemClick(string str)
	{
		GameObject container =  ContainerUtil.getConainer("uiContainer");
		
		Transform tran = ContainerUtil.findBoneTransform(container.transform,str);
		if(tran==null) 
		{
			return;
		}
			
		PoolConnect pc = tran.GetComponent<PoolConnect>();
		if(pc==null || !pc.isPool)
		{
			return;	
		}
		if(pc.poolTarget is UIComponent)
		{
			(pc.poolTarget as UIComponent).callUIItemClick();
			
		}
	}
	
	public static GameObject getUIItem(string str)
	{
		GameObject container =  ContainerUtil.getConainer("uiContainer");
		
		Transform tran = ContainerUtil.findBoneTransform(container.transform,str);
		if(tran==null) return null;		
		return tran.gameObject;
	}
	
	public static bool isNull(UnityEngine.Object obj)
	{
		// Unity's == on UnityEngine.Object is also true for destroyed objects, not just null
		// references.
		return obj == null||obj.Equals(null);
	}
	
	public static List<Vector3> findPath(Vector3 st,Vector3 et)
	{
		return Scene3DControl.getInstance().findPath(st,et);
	}
	
	public static void setPlayerState(LuaInterface.LuaTable lt)
	{
		RolePlayer rp = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if(rp!=null)
		{
			// Each key read must be present and parse as bool or int; when isOn is false, only
			// "state" is read. The table is disposed at the end even when no player is found.
			bool isOn = bool.Parse(lt["isOn"].ToString());
			
			int state = int.Parse(lt["state"].ToString());
			if(isOn)
			{
				bool canMove = bool.Parse(lt["canMove"].ToString());
				bool canFight = bool.Parse(lt["canFight"].ToString());
				bool canRush = bool.Parse(lt["canRush"].ToString());
				bool canJump = bool.Parse(lt["canJump"].ToString());
				bool canChangeAction = bool.Parse(lt["canChangeAction"].ToString());
				bool canJoyMove = bool.Parse(lt["canJoyMove"].ToString());
				bool noMoveSpeed = bool.Parse(lt["noMoveSpeed"].ToString());
				int lastTime = int.Parse(lt["lastTime"].ToString());
				rp.ac.setActionState(state,canMove,canFight,canRush,canJump,canChangeAction,canJoyMove,noMoveSpeed,lastTime);
			}else
			{
				rp.ac.disableActionState(state);
			}		
		}		
		lt.Dispose();
	}
}

/// <summary>
/// One registered handler: luaFun or funName is set, ltable is the table passed in, and disCs is
/// stored as given.
/// </summary>
public class LuaMsgStruct
{
	public int msgid;
	public LuaFunction luaFun;
	public string funName;
	public LuaTable ltable;
	public bool disCs;
}
