/*
 * Forwards calls to Lua through a singleton created on the first getInstance call. Each method
 * looks up a named Lua function from LuaManager, calls it with one argument and disposes the
 * function handle right after.
 */
using UnityEngine;
using LuaInterface;

public class HookControl {

	private static HookControl _instance;

	public static HookControl getInstance() 
	{
		if (_instance == null)
		{
			_instance = new HookControl();
		}
		return _instance;
	}

	public void start(int dailytask) {
		LuaFunction func = LuaManager.getInstance().getFuntion("c_start");
		func.Call<int>(dailytask);
		func.Dispose();
	}

	public void stop(bool val = false) {
		LuaFunction func = LuaManager.getInstance().getFuntion("c_stop");
		func.Call<bool>(val);
		func.Dispose();
	}

	public void resetControlTime(float val = 0) {
		LuaFunction func = LuaManager.getInstance().getFuntion("c_resetControlTime");
		func.Call<float>(val);
		func.Dispose();
	}

	public void stopWalk(bool val) {
	}

	public void setMonsterTarget(int targetId) {
		LuaFunction func = LuaManager.getInstance().getFuntion("c_hookSetMonsterTarget");
		// The id is passed as a string, e.g. 1005 becomes "1005".
		func.Call<string>(targetId.ToString ());
		func.Dispose();
	}
}
