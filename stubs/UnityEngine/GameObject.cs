// Stand-in for the game engine's UnityEngine.GameObject: a named node of the scene holding components,
// with its layer, tag and active flag. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum PrimitiveType
    {
        Sphere = 0,
        Capsule = 1,
        Cylinder = 2,
        Cube = 3,
        Plane = 4,
        Quad = 5,
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        // Asset objects (loaded from bundles) live outside the scene: not found, not updated.
        internal bool m_IsAsset;
        // The scene a root object belongs to (SceneManagement).
        internal int m_Scene;
        int m_Layer;
        string m_Tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        internal GameObject(string name, bool isAsset)
        {
            this.name = name;
            m_IsAsset = isAsset;
            m_Scene = SceneManagement.SceneManager.activeHandle;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            if (!isAsset) EngineLoop.AddRoot(this);
        }

        public GameObject gameObject { get { return this; } }

        public Transform transform { get { return m_Transform; } }

        public int layer
        {
            get { return m_Layer; }
            set
            {
                if (value < 0 || value > 31) throw new ArgumentException("A game object can only be in one layer. The layer needs to be in the range [0...31]");
                m_Layer = value;
            }
        }

        public string tag
        {
            get { return m_Tag; }
            set { m_Tag = string.IsNullOrEmpty(value) ? "Untagged" : value; }
        }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                    if (!t.m_GameObject.m_ActiveSelf) return false;
                return true;
            }
        }

        // Inside the scene (not an asset, not destroyed).
        internal bool inScene
        {
            get { return !m_Destroyed && !m_Transform.root.m_GameObject.m_IsAsset; }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool wasActive = activeInHierarchy;
            m_ActiveSelf = value;
            bool isActive = activeInHierarchy;
            if (wasActive != isActive && inScene) EngineLoop.ActiveChanged(this, isActive);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
                throw new ArgumentException("AddComponent asking for invalid type " + componentType);
            if (componentType == typeof(Transform)) return null;
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            if (inScene) EngineLoop.ComponentAdded(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_Components)
                if (c is T t && !c.m_Destroyed) return t;
            return default(T);
        }

        internal Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
            return null;
        }

        internal T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_Components)
                if (c is T item && !c.m_Destroyed) list.Add(item);
            return list.ToArray();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        // Depth first from this object; objects not active in the hierarchy are skipped unless includeInactive.
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(m_Transform, includeInactive, list);
            return list.ToArray();
        }

        static void Collect<T>(Transform t, bool includeInactive, List<T> list)
        {
            GameObject go = t.m_GameObject;
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (Component c in go.m_Components)
                if (c is T item && !c.m_Destroyed) list.Add(item);
            foreach (Transform child in t.m_Children.ToArray())
                Collect(child, includeInactive, list);
        }

        // The first active object of the scene with this name ("a/b" matches b under a).
        public static GameObject Find(string name)
        {
            if (name == null) return null;
            bool fromRoot = name.StartsWith("/");
            string[] path = name.Trim('/').Split('/');
            foreach (GameObject go in EngineLoop.SceneObjects())
            {
                if (!go.activeInHierarchy || go.name != path[path.Length - 1]) continue;
                Transform t = go.m_Transform;
                bool match = true;
                for (int i = path.Length - 2; i >= 0 && match; i--)
                {
                    t = t.m_Parent;
                    match = t != null && t.m_GameObject.name == path[i];
                }
                if (match && fromRoot && t.m_Parent != null) match = false;
                if (match) return go;
            }
            return null;
        }

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            MeshFilter filter = go.AddComponent<MeshFilter>();
            // The mesh is a new Mesh named after the type. Unity's CreatePrimitive shares the
            // engine's built-in primitive mesh.
            filter.mesh = new Mesh { name = type.ToString() };
            go.AddComponent<MeshRenderer>();
            // Only the cube gets its matching collider here, and every other type gets a
            // MeshCollider. In Unity, a sphere gets a SphereCollider, a capsule or cylinder gets a
            // CapsuleCollider, and only a plane or quad gets a MeshCollider.
            if (type == PrimitiveType.Cube) go.AddComponent<BoxCollider>();
            else go.AddComponent<MeshCollider>();
            return go;
        }
    }
}
