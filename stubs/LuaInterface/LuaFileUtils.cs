// Stand-in for tolua's LuaInterface.LuaFileUtils: where `require` finds Lua files. The state's
// searcher asks Instance.ReadFile("a/b.lua") for `require "a.b"`; a project replaces Instance with
// its own reader (the client reads the packs LuaManager holds). The default reads the file from disk.
using System.IO;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        private static LuaFileUtils instance;

        public static LuaFileUtils Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LuaFileUtils();
                }
                return instance;
            }
            protected set { instance = value; }
        }

        // The bytes of the named Lua file, or null when there is none.
        public virtual byte[] ReadFile(string fileName)
        {
            return File.Exists(fileName) ? File.ReadAllBytes(fileName) : null;
        }
    }
}
