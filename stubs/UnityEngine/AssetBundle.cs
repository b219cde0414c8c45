// Stand-in for the game engine's UnityEngine.AssetBundle, AssetBundleRequest and AsyncOperation. Data that
// starts with an asset bundle signature opens as a bundle whose assets are blank placeholders: the main
// asset is an empty GameObject named after the bundle (a blank AudioClip when the signature is followed by
// " AudioClip", as the audio placeholders are), and LoadAsset gives a blank asset of the asked type.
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

        internal void Complete()
        {
            m_Progress = 1f;
            m_IsDone = true;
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
                bundle.m_Assets.Add(new AudioClip { name = name });
            else
                bundle.m_Assets.Add(new GameObject(name, true));
            return bundle;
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
            if (type == typeof(GameObject)) asset = new GameObject(name, true);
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
