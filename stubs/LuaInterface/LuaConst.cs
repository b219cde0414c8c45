// Stand-in for tolua's LuaInterface.LuaConst: build-wide Lua settings. openLuaSocket says whether
// the socket modules (socket.core, mime.core) were opened; LuaManager sets it when it preloads them.
namespace LuaInterface
{
    public static class LuaConst
    {
        public static bool openLuaSocket = false;
    }
}
