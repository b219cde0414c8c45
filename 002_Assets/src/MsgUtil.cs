using System;
using System.Collections.Generic;
using LuaInterface;
using Proto;

/// <summary>
/// The client's event bus: listeners by event name, C# delegates or Lua (table, function) pairs,
/// each with an id. Socket messages arrive here under their message id ("50600101") with the
/// ByteCode as payload.
/// </summary>
public class MsgUtil
{
	public delegate void funcDelegate(object obj);

	public const string WIN_SHOW_HIDE = EventsDefine.WIN_SHOW_HIDE;
	public const string CONNECT_SUCCESS = EventsDefine.CONNECT_SUCCESS;
	public const string SERVER_PROXY_CONNECT = EventsDefine.SERVER_PROXY_CONNECT;
	public const string START_LOGIN_GAME = EventsDefine.START_LOGIN_GAME;

	/// <summary>
	/// The connection the role logs in and plays on.
	/// </summary>
	public static int s_role_connection = Connection.MAIN_SOCKET;

	public static ProtoFactory serializer = ProtobufNet.protoSerializer;

	private class Listener
	{
		public int id;
		public funcDelegate func;
		public LuaTable table;
		public LuaFunction luaFunc;
		public bool removed;
	}

	private static Dictionary<string, List<Listener>> listenerDic = new Dictionary<string, List<Listener>>();
	private static int lastId = 0;

	private static List<Listener> getList(string type)
	{
		List<Listener> list;
		if (!listenerDic.TryGetValue(type, out list))
		{
			list = new List<Listener>();
			listenerDic[type] = list;
		}
		return list;
	}

	private static int add(List<Listener> list, funcDelegate func, LuaTable table, LuaFunction luaFunc)
	{
		Listener listener = new Listener();
		listener.id = ++lastId;
		listener.func = func;
		listener.table = table;
		listener.luaFunc = luaFunc;
		list.Add(listener);
		return listener.id;
	}

	/// <summary>
	/// Returns the listener's id (from 1); a delegate already listening keeps its id.
	/// </summary>
	public static int addEventListener(string type, funcDelegate func)
	{
		List<Listener> list = getList(type);
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].func != null && list[i].func.Equals(func))
			{
				return list[i].id;
			}
		}
		return add(list, func, null, null);
	}

	/// <summary>
	/// A Lua listener: func is called as table:func(payload).
	/// </summary>
	public static int addEventListener(string type, LuaTable table, LuaFunction func)
	{
		return add(getList(type), null, table, func);
	}

	private static void removeAt(List<Listener> list, int index)
	{
		// Marked as well as taken out, so a delivery already under way skips it.
		list[index].removed = true;
		list.RemoveAt(index);
	}

	public static void removeEventListener(string type)
	{
		List<Listener> list;
		if (!listenerDic.TryGetValue(type, out list)) return;
		for (int i = list.Count - 1; i >= 0; i--)
		{
			removeAt(list, i);
		}
	}

	public static void removeEventListener(string type, funcDelegate func)
	{
		List<Listener> list;
		if (!listenerDic.TryGetValue(type, out list)) return;
		for (int i = list.Count - 1; i >= 0; i--)
		{
			if (list[i].func != null && list[i].func.Equals(func))
			{
				removeAt(list, i);
			}
		}
	}

	public static void removeEventListener(string type, int id)
	{
		List<Listener> list;
		if (!listenerDic.TryGetValue(type, out list)) return;
		for (int i = list.Count - 1; i >= 0; i--)
		{
			if (list[i].id == id)
			{
				removeAt(list, i);
			}
		}
	}

	/// <summary>
	/// Delivers the event to its listeners in the order they were added. The payload is the first
	/// argument (callFunc(name, x) and callFunc(name, new object[]{x}) both deliver x), or null.
	/// Listeners added during the delivery get the next one; listeners removed during it are
	/// skipped.
	/// </summary>
	public static void callFunc(string type, params object[] args)
	{
		List<Listener> list;
		if (!listenerDic.TryGetValue(type, out list) || list.Count == 0) return;
		object obj = (args == null || args.Length == 0) ? null : args[0];
		Listener[] current = list.ToArray();
		for (int i = 0; i < current.Length; i++)
		{
			Listener listener = current[i];
			if (listener.removed) continue;
			if (listener.func != null)
			{
				listener.func(obj);
			}
			else
			{
				listener.luaFunc.Call<LuaTable, object>(listener.table, obj);
			}
		}
	}

	/// <summary>
	/// Drops the Lua listeners whose function or table has been disposed (a disposed Lua reference
	/// compares equal to null), and the names left with no listener. LoadManager calls it about
	/// once a second.
	/// </summary>
	public static void checkDispose()
	{
		List<string> emptyList = new List<string>();
		foreach (KeyValuePair<string, List<Listener>> kv in listenerDic)
		{
			List<Listener> list = kv.Value;
			for (int i = list.Count - 1; i >= 0; i--)
			{
				if (list[i].func == null && (list[i].luaFunc == null || list[i].table == null))
				{
					removeAt(list, i);
				}
			}
			if (list.Count == 0)
			{
				emptyList.Add(kv.Key);
			}
		}
		for (int i = 0; i < emptyList.Count; i++)
		{
			listenerDic.Remove(emptyList[i]);
		}
	}

	/// <summary>
	/// Decodes a message body into a new instance of type (through ProtobufNet).
	/// </summary>
	public static object unSerialize(byte[] data, Type type)
	{
		return ProtobufNet.unSerialize(data, type);
	}
}
