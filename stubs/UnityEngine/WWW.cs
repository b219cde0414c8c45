// Stand-in for the game engine's UnityEngine.WWW and ThreadPriority: a real download, http(s):// through
// HttpClient and file:// from disk, run in the background and seen as finished at the start of a frame.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public enum ThreadPriority
    {
        Low = 0,
        Normal = 2,
    }

    public class WWW : IDisposable
    {
        static readonly HttpClient s_Http = new HttpClient();

        readonly string m_Url;
        readonly CancellationTokenSource m_Cancel = new CancellationTokenSource();
        readonly Task<Result> m_Task;
        volatile float m_LiveProgress;
        bool m_Done;
        bool m_Disposed;
        float m_Progress;
        byte[] m_Bytes = new byte[0];
        string m_Error;
        Texture2D m_Texture;
        AssetBundle m_Bundle;
        bool m_BundleRead;

        /// <summary>
        /// Never read here; Unity uses it as the priority of the thread that decompresses an asset
        /// bundle.
        /// </summary>
        public ThreadPriority threadPriority = ThreadPriority.Normal;

        struct Result
        {
            public byte[] data;
            public string error;
        }

        public WWW(string url)
        {
            m_Url = url;
            CancellationToken token = m_Cancel.Token;
            m_Task = Task.Run(() => Fetch(url, token));
            EngineLoop.AddPending(Poll);
        }

        public string url { get { return m_Url; } }

        public bool isDone { get { return m_Done; } }

        public float progress { get { return m_Progress; } }

        // Null while loading and after a good load.
        public string error { get { return m_Done ? m_Error : null; } }

        public byte[] bytes { get { return m_Done ? m_Bytes : new byte[0]; } }

        public string text { get { return m_Done ? TextAsset.DecodeText(m_Bytes) : ""; } }

        public Texture2D texture
        {
            get
            {
                if (!m_Done || m_Error != null) return null;
                if (m_Texture == null) m_Texture = ImageSize.Texture(m_Bytes);
                return m_Texture;
            }
        }

        // The bundle in the download; null when the data is not an asset bundle.
        public AssetBundle assetBundle
        {
            get
            {
                if (!m_Done || m_Error != null) return null;
                if (!m_BundleRead)
                {
                    m_BundleRead = true;
                    m_Bundle = AssetBundle.FromBytes(m_Bytes, m_Url);
                }
                return m_Bundle;
            }
        }

        public void Dispose()
        {
            if (m_Disposed) return;
            m_Disposed = true;
            m_Cancel.Cancel();
        }

        // Called by the frame loop at the start of each frame until it reports the load finished.
        bool Poll()
        {
            if (m_Disposed) return true;
            if (!m_Task.IsCompleted)
            {
                m_Progress = m_LiveProgress;
                return false;
            }
            Result r = m_Task.Result;
            m_Bytes = r.data ?? new byte[0];
            m_Error = r.error;
            m_Progress = 1f;
            m_Done = true;
            return true;
        }

        async Task<Result> Fetch(string address, CancellationToken token)
        {
            try
            {
                if (address.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                    address.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                    return await FetchHttp(address, token);
                if (address.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    string path = address.Substring("file://".Length);
                    if (!File.Exists(path) && File.Exists(Uri.UnescapeDataString(path))) path = Uri.UnescapeDataString(path);
                    if (!File.Exists(path)) return new Result { error = "Couldn't open file " + path };
                    byte[] data = await File.ReadAllBytesAsync(path, token);
                    return new Result { data = data };
                }
                return new Result { error = "URL is malformed: " + address };
            }
            catch (Exception e)
            {
                return new Result { error = e.Message };
            }
        }

        async Task<Result> FetchHttp(string address, CancellationToken token)
        {
            using (HttpResponseMessage response = await s_Http.GetAsync(address, HttpCompletionOption.ResponseHeadersRead, token))
            {
                long? length = response.Content.Headers.ContentLength;
                MemoryStream body = new MemoryStream();
                using (Stream stream = await response.Content.ReadAsStreamAsync(token))
                {
                    byte[] buffer = new byte[16384];
                    int n;
                    while ((n = await stream.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
                    {
                        body.Write(buffer, 0, n);
                        if (length > 0) m_LiveProgress = Math.Min(0.99f, (float)body.Length / length.Value);
                    }
                }
                Result r = new Result { data = body.ToArray() };
                if (!response.IsSuccessStatusCode)
                    r.error = (int)response.StatusCode + " " + response.ReasonPhrase;
                return r;
            }
        }
    }
}
