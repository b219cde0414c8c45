// Stand-in for the game engine's UnityEngine.Component, Behaviour and MonoBehaviour: parts attached to a
// GameObject. MonoBehaviours get Awake, OnEnable, Start, Update, LateUpdate, OnGUI, OnDisable and
// OnDestroy from the frame loop (EngineLoop), as the engine sends them.
namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }

        public Transform transform { get { return m_GameObject?.m_Transform; } }

        internal override string GetNameCore() { return m_GameObject != null ? m_GameObject.name : base.GetNameCore(); }

        internal override void SetNameCore(string value)
        {
            if (m_GameObject != null) m_GameObject.name = value;
            else base.SetNameCore(value);
        }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }

        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (this is MonoBehaviour mb && !m_Destroyed && m_GameObject != null && m_GameObject.inScene)
                    EngineLoop.EnabledChanged(mb);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_Started;
        // OnEnable was sent and OnDisable not yet.
        internal bool m_EnableSent;
    }
}
