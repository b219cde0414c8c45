// Stand-in for the game engine's scene and player loop (internal; stubs/Player drives it): the scene's root
// objects in order, the behaviours' messages (Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate,
// OnGUI, OnDisable, OnDestroy), the destroy queue, Instantiate, and the work that finishes between frames.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Player")]

namespace UnityEngine
{
    internal static class EngineLoop
    {
        static readonly List<GameObject> s_Roots = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> s_Registered = new HashSet<MonoBehaviour>(ReferenceEqualityComparer.Instance);
        static readonly List<Object> s_PendingDestroy = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> s_Messages = new Dictionary<(Type, string), MethodInfo>();
        // Checked at the start of every frame; true once done (loads that finish between frames).
        static readonly List<Func<bool>> s_Pending = new List<Func<bool>>();
        static float s_FixedTime;

        internal static void AddRoot(GameObject go)
        {
            if (!s_Roots.Contains(go)) s_Roots.Add(go);
        }

        internal static void RemoveRoot(GameObject go)
        {
            s_Roots.Remove(go);
        }

        // Every object of the scene, depth first in scene order (roots in creation order, children in sibling order).
        internal static List<GameObject> SceneObjects()
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject root in s_Roots.ToArray())
                if (!root.m_Destroyed) Walk(root.m_Transform, list);
            return list;
        }

        static void Walk(Transform t, List<GameObject> list)
        {
            list.Add(t.m_GameObject);
            foreach (Transform child in t.m_Children)
                Walk(child, list);
        }

        internal static void AddPending(Func<bool> poll)
        {
            lock (s_Pending) s_Pending.Add(poll);
        }

        internal static void ComponentAdded(Component c)
        {
            if (!(c is MonoBehaviour mb)) return;
            Register(mb);
            if (c.m_GameObject.activeInHierarchy) Wake(mb);
        }

        static void Register(MonoBehaviour mb)
        {
            if (s_Registered.Add(mb)) s_Behaviours.Add(mb);
        }

        static void Wake(MonoBehaviour mb)
        {
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Send(mb, "Awake");
            }
            if (mb.m_Enabled && !mb.m_EnableSent && !mb.m_Destroyed)
            {
                mb.m_EnableSent = true;
                Send(mb, "OnEnable");
            }
        }

        static void Sleep(MonoBehaviour mb)
        {
            if (mb.m_EnableSent)
            {
                mb.m_EnableSent = false;
                Send(mb, "OnDisable");
            }
        }

        // The object's activeInHierarchy changed (SetActive, a new parent, or brought into the scene).
        internal static void ActiveChanged(GameObject go, bool isActive)
        {
            ActiveChanged(go.m_Transform, isActive, true);
        }

        static void ActiveChanged(Transform t, bool isActive, bool first)
        {
            GameObject go = t.m_GameObject;
            if (!first && !go.m_ActiveSelf)
            {
                // Stays inactive; its behaviours still belong to the scene.
                foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>(true)) Register(mb);
                return;
            }
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.m_Destroyed) continue;
                Register(mb);
                if (isActive) Wake(mb);
                else Sleep(mb);
            }
            foreach (Transform child in t.m_Children.ToArray())
                ActiveChanged(child, isActive, false);
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            Register(mb);
            if (!mb.m_GameObject.activeInHierarchy) return;
            if (mb.m_Enabled) Wake(mb);
            else Sleep(mb);
        }

        static bool Runnable(MonoBehaviour mb)
        {
            return !mb.m_Destroyed && mb.m_Awoken && mb.m_Enabled && mb.m_GameObject.activeInHierarchy;
        }

        // One frame: the clock, finished loads, Start, FixedUpdate, Update, LateUpdate, OnGUI, then the destroy queue.
        internal static void Frame()
        {
            Time.BeginFrame();
            Func<bool>[] pending;
            lock (s_Pending) pending = s_Pending.ToArray();
            foreach (Func<bool> poll in pending)
            {
                bool done;
                try { done = poll(); }
                catch (Exception e) { Debug.LogException(e); done = true; }
                if (done) lock (s_Pending) s_Pending.Remove(poll);
            }

            MonoBehaviour[] list = s_Behaviours.ToArray();
            foreach (MonoBehaviour mb in list)
                if (Runnable(mb) && !mb.m_Started)
                {
                    mb.m_Started = true;
                    Send(mb, "Start");
                }
            while (s_FixedTime + Time.fixedDeltaTime <= Time.time)
            {
                s_FixedTime += Time.fixedDeltaTime;
                foreach (MonoBehaviour mb in list)
                    if (Runnable(mb) && mb.m_Started) Send(mb, "FixedUpdate");
            }
            foreach (MonoBehaviour mb in list)
                if (Runnable(mb) && mb.m_Started) Send(mb, "Update");
            foreach (MonoBehaviour mb in list)
                if (Runnable(mb) && mb.m_Started) Send(mb, "LateUpdate");
            foreach (Event e in Event.FrameEvents())
            {
                Event.SetCurrent(e);
                foreach (MonoBehaviour mb in list)
                    if (Runnable(mb) && mb.m_Started) Send(mb, "OnGUI");
            }
            Event.SetCurrent(null);

            Object[] doomed = s_PendingDestroy.ToArray();
            s_PendingDestroy.Clear();
            foreach (Object o in doomed) DestroyNow(o);
            Input.EndFrame();
        }

        // OnApplicationQuit to every live behaviour.
        internal static void Quit()
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (!mb.m_Destroyed && mb.m_Awoken) Send(mb, "OnApplicationQuit");
        }

        // The end of the run: OnApplicationQuit, then every object of the scene destroyed, the queues emptied.
        internal static void Shutdown()
        {
            Quit();
            foreach (GameObject root in s_Roots.ToArray()) DestroyNow(root);
            s_PendingDestroy.Clear();
            lock (s_Pending) s_Pending.Clear();
            Input.EndFrame();
        }

        static void Send(MonoBehaviour mb, string message)
        {
            MethodInfo m = FindMessage(mb.GetType(), message);
            if (m == null) return;
            try
            {
                // A message declared as returning IEnumerator is only called here, and the
                // iterator it returns is dropped, so none of its body runs. Unity runs such a
                // Start as a coroutine.
                m.Invoke(mb, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
        }

        static MethodInfo FindMessage(Type type, string message)
        {
            lock (s_Messages)
            {
                if (s_Messages.TryGetValue((type, message), out MethodInfo found)) return found;
                MethodInfo m = null;
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                    if (m != null) break;
                }
                s_Messages[(type, message)] = m;
                return m;
            }
        }

        internal static void Destroy(Object obj, bool immediate)
        {
            if (Object.IsNullOrDestroyed(obj)) return;
            if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                return;
            }
            if (immediate) DestroyNow(obj);
            else if (!s_PendingDestroy.Contains(obj)) s_PendingDestroy.Add(obj);
        }

        static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.m_Transform.m_Children.ToArray())
                    DestroyNow(child.m_GameObject);
                foreach (Component c in go.m_Components.ToArray())
                    if (!(c is Transform)) DestroyComponent(c);
                Transform t = go.m_Transform;
                if (t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
                else s_Roots.Remove(go);
                t.m_Destroyed = true;
                go.m_Destroyed = true;
            }
            else if (obj is Component comp)
            {
                DestroyComponent(comp);
            }
            else
            {
                obj.m_Destroyed = true;
            }
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            if (c is MonoBehaviour mb)
            {
                Sleep(mb);
                if (mb.m_Awoken) Send(mb, "OnDestroy");
                if (s_Registered.Remove(mb)) s_Behaviours.Remove(mb);
            }
            c.m_Destroyed = true;
            c.m_GameObject?.m_Components.Remove(c);
        }

        internal static Object Instantiate(Object original)
        {
            if (original is GameObject go) return CloneGameObject(go, null);
            if (original is Component c)
            {
                Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
                CloneGameObject(c.m_GameObject, map);
                return map[c];
            }
            Object copy = original.CloneShallow();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        // Copies the object with its children and components; references between them point into the copy.
        static GameObject CloneGameObject(GameObject src, Dictionary<Object, Object> map)
        {
            map = map ?? new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone = CloneTree(src, null, map);
            clone.name = src.name + "(Clone)";
            foreach (Object o in map.Values)
                if (o is MonoBehaviour mb) RemapFields(mb, map);
            clone.m_IsAsset = false;
            AddRoot(clone);
            ActiveChanged(clone, clone.activeInHierarchy);
            return clone;
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject g = new GameObject(src.name, true);
            g.layer = src.layer;
            g.tag = src.tag;
            g.m_ActiveSelf = src.m_ActiveSelf;
            map[src] = g;
            map[src.m_Transform] = g.m_Transform;
            g.m_Transform.localPosition = src.m_Transform.localPosition;
            g.m_Transform.localRotation = src.m_Transform.localRotation;
            g.m_Transform.localScale = src.m_Transform.localScale;
            if (parent != null)
            {
                g.m_Transform.m_Parent = parent;
                parent.m_Children.Add(g.m_Transform);
                g.m_IsAsset = false;
            }
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component cc = (Component)c.CloneShallow();
                cc.m_GameObject = g;
                if (cc is MonoBehaviour mb)
                {
                    mb.m_Awoken = false;
                    mb.m_Started = false;
                    mb.m_EnableSent = false;
                }
                g.m_Components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in src.m_Transform.m_Children)
                CloneTree(child.m_GameObject, g.m_Transform, map);
            return g;
        }

        static void RemapFields(MonoBehaviour mb, Dictionary<Object, Object> map)
        {
            for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only fields typed as an Object or as object are pointed into the copy.
                    // References held in arrays, lists or nested serializable classes still lead
                    // to the originals. Unity also remaps references held in serialized arrays and
                    // lists.
                    if (!typeof(Object).IsAssignableFrom(f.FieldType) && f.FieldType != typeof(object)) continue;
                    if (f.GetValue(mb) is Object value && map.TryGetValue(value, out Object mapped))
                        f.SetValue(mb, mapped);
                }
        }
    }
}
