/*
 * Callback receiving a LuaState and returning nothing.
 */
using LuaInterface;
public delegate void LuaBindDelegate(LuaState L);
