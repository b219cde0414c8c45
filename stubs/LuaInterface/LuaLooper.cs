// Stand-in for tolua's LuaInterface.LuaLooper: the behaviour that gives Lua its frame beats. Each
// frame it releases the Lua references that C# dropped without Dispose, then calls the scripts'
// global Update(deltaTime, unscaledDeltaTime) and LateUpdate() when they define them.
using UnityEngine;

namespace LuaInterface
{
    public class LuaLooper : MonoBehaviour
    {
        public LuaState luaState = null;

        void Update()
        {
            if (luaState == null || luaState.lua == null)
            {
                return;
            }
            luaState.Collect();
            LuaFunction update = luaState.GetFunction("Update", false);
            if (update != null)
            {
                update.Call<float, float>(Time.deltaTime, Time.deltaTime);
                update.Dispose();
            }
        }

        void LateUpdate()
        {
            if (luaState == null || luaState.lua == null)
            {
                return;
            }
            LuaFunction lateUpdate = luaState.GetFunction("LateUpdate", false);
            if (lateUpdate != null)
            {
                lateUpdate.Call();
                lateUpdate.Dispose();
            }
        }
    }
}
