// Stand-in for the game engine's UnityEngine.Resources and TextAsset: Resources.Load reads the file
// Resources/<path>.<any extension> of the output folder (copied there from 002_Assets/Resources).
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;

        internal TextAsset(byte[] bytes) { m_Bytes = bytes ?? new byte[0]; }

        public byte[] bytes { get { return (byte[])m_Bytes.Clone(); } }

        // The bytes as UTF-8 text (a byte order mark is dropped).
        public string text { get { return DecodeText(m_Bytes); } }

        internal static string DecodeText(byte[] data)
        {
            if (data == null) return "";
            int start = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
            return Encoding.UTF8.GetString(data, start, data.Length - start);
        }
    }

    public class Resources
    {
        internal static string folder { get { return Application.outputFolder + "/Resources"; } }

        // The asset at the path (no extension) under Resources/; null when no file or no fitting type.
        public static T Load<T>(string path) where T : Object
        {
            string file = FindFile(path);
            if (file == null) return null;
            string name = Path.GetFileNameWithoutExtension(file);
            if (typeof(T).IsAssignableFrom(typeof(TextAsset)))
                return (T)(Object)new TextAsset(File.ReadAllBytes(file)) { name = name };
            if (typeof(T).IsAssignableFrom(typeof(Texture2D)))
            {
                Texture2D tex = ImageSize.Texture(File.ReadAllBytes(file));
                tex.name = name;
                return (T)(Object)tex;
            }
            // Any asked type other than text or texture gives null here, while Unity loads
            // whatever asset type lies at the path.
            return null;
        }

        static string FindFile(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            string full = folder + "/" + path.Replace('\\', '/').TrimStart('/');
            string dir = Path.GetDirectoryName(full);
            string name = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            string[] files = Directory.GetFiles(dir, name + ".*");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string f in files)
                if (Path.GetFileNameWithoutExtension(f) == name && !f.EndsWith(".meta")) return f;
            return null;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Nothing is freed and the operation is already done; Unity unloads assets no longer
            // referenced and finishes asynchronously.
            return AsyncOperation.Done();
        }
    }

    // Reads the pixel size from a PNG or JPEG header; anything else gives the engine's 8x8 stand-in texture.
    internal static class ImageSize
    {
        internal static Texture2D Texture(byte[] data)
        {
            int w, h;
            if (!TryRead(data, out w, out h)) { w = 8; h = 8; }
            return new Texture2D(w, h);
        }

        static bool TryRead(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null) return false;
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return true;
            }
            if (d.Length >= 4 && d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length)
                {
                    if (d[i] != 0xFF) { i++; continue; }
                    byte marker = d[i + 1];
                    if (marker == 0xD8 || marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7)) { i += 2; continue; }
                    int len = (d[i + 2] << 8) | d[i + 3];
                    bool sof = marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC;
                    if (sof)
                    {
                        h = (d[i + 5] << 8) | d[i + 6];
                        w = (d[i + 7] << 8) | d[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }
    }
}
