/*
 * Pairs a LuaTable with a LuaFunction.
 */
using LuaInterface;

public struct LuaCallBack{
	public LuaTable table;
	public LuaFunction fun;
}
