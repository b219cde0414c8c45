// Stand-in for the game engine's UnityEngine.AssetBundle, AssetBundleRequest and AsyncOperation. Data that
// starts with an asset bundle signature opens as a bundle whose assets are blank placeholders: the main
// asset is an empty GameObject named after the bundle (a blank AudioClip when the signature is followed by
// " AudioClip", as the audio placeholders are), and LoadAsset gives a blank asset of the asked type.
// On the lines after the signature a placeholder may list, one a line, what its GameObject assets hold:
// "asset/child/grandchild: Component, Component" (components by class name, such as Camera or Animator,
// on the asset itself when the path is the asset's name alone); "UIAtlas name name:WxH ..." is an atlas
// holding blank sprites of those names (of that size, else none).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class AsyncOperation
    {
        internal bool m_IsDone;
        internal float m_Progress;

        public bool isDone { get { return m_IsDone; } }

        public float progress { get { return m_Progress; } }

        public int priority { get; set; }

        Action<AsyncOperation> m_Completed;

        // Called when the operation finishes; a handler added after that is called at once.
        public event Action<AsyncOperation> completed
        {
            add { if (m_IsDone) value(this); else m_Completed += value; }
            remove { m_Completed -= value; }
        }

        internal void Complete()
        {
            m_Progress = 1f;
            m_IsDone = true;
            m_Completed?.Invoke(this);
        }

        internal static AsyncOperation Done()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }

        // Finishes at the start of the next frame, running the given work first.
        internal static T NextFrame<T>(T op, Action work) where T : AsyncOperation
        {
            EngineLoop.AddPending(() =>
            {
                work?.Invoke();
                op.Complete();
                return true;
            });
            return op;
        }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        internal Object[] m_Assets = new Object[0];

        public Object[] allAssets { get { return m_IsDone ? (Object[])m_Assets.Clone() : new Object[0]; } }
    }

    public class AssetBundle : Object
    {
        static readonly string[] s_Signatures = { "UnityFS", "UnityWeb", "UnityRaw", "UnityArchive" };

        readonly List<Object> m_Assets = new List<Object>();
        readonly Dictionary<(string, Type), Object> m_Loaded = new Dictionary<(string, Type), Object>();
        readonly List<string> m_Children = new List<string>();

        AssetBundle() { }

        internal static AssetBundle FromBytes(byte[] data, string url)
        {
            if (data == null) return null;
            string signature = null;
            foreach (string sig in s_Signatures)
                if (data.Length >= sig.Length && Encoding.ASCII.GetString(data, 0, sig.Length) == sig) signature = sig;
            if (signature == null) return null;
            string file = url ?? "";
            int q = file.IndexOf('?');
            if (q >= 0) file = file.Substring(0, q);
            string name = Path.GetFileNameWithoutExtension(file.Replace('\\', '/'));
            AssetBundle bundle = new AssetBundle { name = name };
            if (Encoding.ASCII.GetString(data, signature.Length, data.Length - signature.Length).Trim() == "AudioClip")
            {
                bundle.m_Assets.Add(new AudioClip { name = name });
                return bundle;
            }
            string[] lines = Encoding.UTF8.GetString(data).Split('\n');
            for (int i = 1; i < lines.Length; i++)
                if (lines[i].Trim().Length > 0) bundle.m_Children.Add(lines[i].Trim());
            bundle.m_Assets.Add(bundle.Blank(name));
            return bundle;
        }

        // A blank GameObject asset with the children the placeholder lists for that name.
        GameObject Blank(string name)
        {
            GameObject asset = new GameObject(name, true);
            foreach (string line in m_Children)
            {
                int colon = line.IndexOf(':');
                string[] path = (colon < 0 ? line : line.Substring(0, colon)).Split('/');
                if (path[0] != name) continue;
                Transform t = asset.transform;
                for (int i = 1; i < path.Length; i++)
                {
                    Transform child = t.Find(path[i]);
                    if (child == null)
                    {
                        child = new GameObject(path[i], true).transform;
                        child.SetParent(t, false);
                    }
                    t = child;
                }
                if (colon < 0) continue;
                foreach (string c in line.Substring(colon + 1).Split(','))
                {
                    string[] words = c.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    Type type = words.Length == 0 ? null : Type.GetType("UnityEngine." + words[0]) ?? Type.GetType(words[0]);
                    if (type == null || t.gameObject.GetComponent(type) != null) continue;
                    Component added = t.gameObject.AddComponent(type);
                    if (added is UIAtlas atlas)
                        for (int i = 1; i < words.Length; i++) atlas.spriteList.Add(BlankSprite(words[i]));
                }
            }
            return asset;
        }

        static UISpriteData BlankSprite(string word)
        {
            int colon = word.IndexOf(':');
            UISpriteData sprite = new UISpriteData { name = colon < 0 ? word : word.Substring(0, colon) };
            string[] size = colon < 0 ? new string[0] : word.Substring(colon + 1).Split('x');
            if (size.Length == 2 && int.TryParse(size[0], out int w) && int.TryParse(size[1], out int h))
            {
                sprite.width = w;
                sprite.height = h;
            }
            return sprite;
        }

        public Object[] LoadAllAssets()
        {
            return m_Assets.ToArray();
        }

        public AssetBundleRequest LoadAllAssetsAsync()
        {
            AssetBundleRequest request = new AssetBundleRequest();
            return AsyncOperation.NextFrame(request, () => request.m_Assets = LoadAllAssets());
        }

        // A blank asset of the type under that name (the same one each time); null for a type it can't make.
        public Object LoadAsset(string name, Type type)
        {
            if (name == null || type == null) return null;
            if (m_Loaded.TryGetValue((name, type), out Object found) && !found.m_Destroyed) return found;
            Object asset;
            if (type == typeof(GameObject)) asset = Blank(name);
            else if (typeof(Texture2D).IsAssignableFrom(type)) asset = new Texture2D(8, 8);
            else if (type == typeof(TextAsset)) asset = new TextAsset(new byte[0]);
            else if (type == typeof(Material)) asset = new Material();
            else if (type == typeof(Shader)) asset = new Shader();
            else return null;
            asset.name = name;
            m_Loaded[(name, type)] = asset;
            m_Assets.Add(asset);
            return asset;
        }

        // Closes the bundle; with true its loaded assets are destroyed too.
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in m_Assets) DestroyImmediate(o);
            m_Destroyed = true;
        }
    }
}
