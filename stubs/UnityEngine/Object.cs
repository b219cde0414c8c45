// Stand-in for the game engine's UnityEngine.Object: the base of every engine object. A destroyed object
// compares equal to null and converts to false, as in the engine.
using System;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextInstanceID;

        string m_Name = "";
        internal bool m_Destroyed;
        internal bool m_DontDestroyOnLoad;
        internal int m_InstanceID;

        public Object()
        {
            m_InstanceID = Interlocked.Increment(ref s_NextInstanceID);
        }

        public string name
        {
            get { return GetNameCore(); }
            set { SetNameCore(value); }
        }

        internal virtual string GetNameCore() { return m_Name; }
        internal virtual void SetNameCore(string value) { m_Name = value ?? ""; }

        internal static bool IsNullOrDestroyed(Object o)
        {
            return ReferenceEquals(o, null) || o.m_Destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNullOrDestroyed(x);
            bool yNull = IsNullOrDestroyed(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object exists) { return !IsNullOrDestroyed(exists); }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (o == null && other != null && !(other is Object)) return false;
            return this == o;
        }

        public override int GetHashCode() { return m_InstanceID; }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        // Destroyed at the end of the current frame.
        public static void Destroy(Object obj)
        {
            // Unity also has an overload of Destroy that takes a delay in seconds; this stub has
            // only this form, which destroys the object at the end of the frame.
            EngineLoop.Destroy(obj, false);
        }

        public static void DestroyImmediate(Object obj)
        {
            EngineLoop.Destroy(obj, true);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            if (IsNullOrDestroyed(target)) return;
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
            else target.m_DontDestroyOnLoad = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            if (IsNullOrDestroyed(original))
                throw new ArgumentException("The Object you want to instantiate is null.");
            return (T)EngineLoop.Instantiate(original);
        }

        // A shallow copy with a fresh identity (Instantiate's first step).
        internal Object CloneShallow()
        {
            Object copy = (Object)MemberwiseClone();
            copy.m_InstanceID = Interlocked.Increment(ref s_NextInstanceID);
            copy.m_Destroyed = false;
            copy.m_DontDestroyOnLoad = false;
            return copy;
        }
    }
}
