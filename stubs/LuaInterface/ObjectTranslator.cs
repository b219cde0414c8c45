// Stand-in for tolua's LuaInterface.ObjectTranslator: the table of C# objects that Lua holds. An
// object crossing into Lua gets an id; its userdata carries the id, so the same object comes back
// when Lua hands the userdata to C#. A reference-type object keeps one id while Lua holds it; the
// userdata's __gc drops the id when Lua collects it.
using System.Collections.Generic;

namespace LuaInterface
{
    public class ObjectTranslator
    {
        private readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        private readonly Dictionary<object, int> objectsBackMap = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private int nextId = 1;

        // How many C# objects Lua holds now.
        public int getObjectsLen()
        {
            return objects.Count;
        }

        internal int AddObject(object obj)
        {
            int id = nextId++;
            objects[id] = obj;
            if (!obj.GetType().IsValueType)
            {
                objectsBackMap[obj] = id;
            }
            return id;
        }

        internal bool TryGetId(object obj, out int id)
        {
            return objectsBackMap.TryGetValue(obj, out id);
        }

        internal object GetObject(int id)
        {
            object obj;
            return objects.TryGetValue(id, out obj) ? obj : null;
        }

        // Called from the userdata's __gc: the object leaves Lua. A newer userdata may already stand
        // for the same object (the old one was out of the cache before its __gc ran); that one keeps
        // the object.
        internal void RemoveObject(int id)
        {
            object obj;
            if (!objects.TryGetValue(id, out obj))
            {
                return;
            }
            objects.Remove(id);
            int cur;
            if (!obj.GetType().IsValueType && objectsBackMap.TryGetValue(obj, out cur) && cur == id)
            {
                objectsBackMap.Remove(obj);
            }
        }

        internal void Clear()
        {
            objects.Clear();
            objectsBackMap.Clear();
        }
    }
}
