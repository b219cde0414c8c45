// Stand-in for the game engine's scene manager (UnityEngine.SceneManagement): scenes are not written, so a
// scene loaded by name is an empty scene that finishes loading at the start of the next frame. Objects
// belong to the scene that was active when they were made.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1,
    }

    public struct Scene
    {
        internal int m_Handle;

        internal Scene(int handle) { m_Handle = handle; }

        internal string name { get { return SceneManager.NameOf(m_Handle); } }

        // The scene's root objects in order; the scene must be loaded.
        public GameObject[] GetRootGameObjects()
        {
            if (!SceneManager.IsLoaded(m_Handle)) throw new ArgumentException("The scene is not loaded.");
            List<GameObject> roots = new List<GameObject>();
            foreach (GameObject go in EngineLoop.SceneObjects())
                if (go.transform.parent == null && go.m_Scene == m_Handle) roots.Add(go);
            return roots.ToArray();
        }
    }

    public class SceneManager
    {
        // handle -> name; a handle is loaded once its load has finished.
        static readonly Dictionary<int, string> s_Scenes = new Dictionary<int, string> { { 1, "Main" } };
        static readonly HashSet<int> s_Loaded = new HashSet<int> { 1 };
        static int s_NextHandle = 2;
        static int s_Active = 1;

        internal static int activeHandle { get { return s_Active; } }

        internal static string NameOf(int handle)
        {
            return s_Scenes.TryGetValue(handle, out string n) ? n : null;
        }

        internal static bool IsLoaded(int handle) { return s_Loaded.Contains(handle); }

        // The number of loaded scenes.
        public static int sceneCount { get { return s_Loaded.Count; } }

        // The loaded (or loading) scene of that name; an invalid scene when there is none.
        public static Scene GetSceneByName(string name)
        {
            foreach (KeyValuePair<int, string> kv in s_Scenes)
                if (kv.Value == name) return new Scene(kv.Key);
            return new Scene(0);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            int handle = s_NextHandle++;
            s_Scenes[handle] = sceneName;
            return AsyncOperation.NextFrame(new AsyncOperation(), () =>
            {
                if (!s_Scenes.ContainsKey(handle)) return;
                if (mode == LoadSceneMode.Single)
                {
                    foreach (int h in new List<int>(s_Loaded))
                        if (h != handle) Unload(h, true);
                    s_Active = handle;
                }
                s_Loaded.Add(handle);
            });
        }

        // Makes the loaded scene the one new objects go to; false when it is not loaded.
        public static bool SetActiveScene(Scene scene)
        {
            if (!s_Loaded.Contains(scene.m_Handle)) return false;
            s_Active = scene.m_Handle;
            return true;
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            Scene scene = GetSceneByName(sceneName);
            if (!s_Loaded.Contains(scene.m_Handle)) throw new ArgumentException("Scene to unload is invalid");
            if (s_Loaded.Count == 1) throw new ArgumentException("Unloading the last loaded scene is not supported");
            int handle = scene.m_Handle;
            return AsyncOperation.NextFrame(new AsyncOperation(), () => Unload(handle, false));
        }

        // Destroys the scene's root objects; with keepDontDestroy those kept by DontDestroyOnLoad move to
        // a scene of their own instead.
        static void Unload(int handle, bool keepDontDestroy)
        {
            foreach (GameObject go in EngineLoop.SceneObjects())
            {
                if (go.transform.parent != null || go.m_Scene != handle) continue;
                if (keepDontDestroy && go.m_DontDestroyOnLoad) go.m_Scene = DontDestroyOnLoadHandle;
                else Object.DestroyImmediate(go);
            }
            s_Loaded.Remove(handle);
            s_Scenes.Remove(handle);
            if (s_Active == handle)
                foreach (int h in s_Loaded) { s_Active = h; break; }
        }

        internal const int DontDestroyOnLoadHandle = -1;
    }
}
