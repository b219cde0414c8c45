// Stand-in for the game engine's Java bridge (AndroidJavaClass, AndroidJavaObject). There is no Java here:
// the objects keep the names they were made with; calls do nothing and return the type's default value.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        internal readonly string m_ClassName;
        internal readonly object[] m_Args;

        public AndroidJavaObject(string className, params object[] args)
        {
            m_ClassName = className;
            m_Args = args;
        }

        public void Call(string methodName, params object[] args) { }

        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }

        public FieldType GetStatic<FieldType>(string fieldName) { return default(FieldType); }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
