// Stand-in for the game engine's drawing types (Renderer, MeshRenderer, SkinnedMeshRenderer, Material,
// Shader, Texture, Texture2D, RenderTexture, Mesh, MeshFilter, Canvas, QualitySettings): they keep the
// state their callers set and read; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RenderTextureFormat
    {
        Depth = 1,
    }

    public enum AnisotropicFiltering
    {
        Disable = 0,
    }

    public enum BlendWeights
    {
        OneBone = 1,
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

        // The shader of that name (a placeholder: the same object for the same name).
        public static Shader Find(string name)
        {
            // Any name gets a shader here, made on first request and made again once destroyed;
            // Unity's Shader.Find gives null for a shader it can't find.
            if (name == null) return null;
            lock (s_Shaders)
            {
                if (!s_Shaders.TryGetValue(name, out Shader s) || s.m_Destroyed)
                    s_Shaders[name] = s = new Shader { name = name };
                return s;
            }
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();
        int m_RenderQueue = 2000;

        public Shader shader;

        public Color color
        {
            get { return m_Properties.TryGetValue("_Color", out object c) ? (Color)c : Color.white; }
            set { m_Properties["_Color"] = value; }
        }

        public int renderQueue { get { return m_RenderQueue; } set { m_RenderQueue = value; } }

        public void SetColor(string name, Color value) { m_Properties[name] = value; }
        public void SetFloat(string name, float value) { m_Properties[name] = value; }
        public void SetMatrix(string name, Matrix4x4 value) { m_Properties[name] = value; }
        public void SetTexture(string name, Texture value) { m_Properties[name] = value; }
    }

    public class Texture : Object
    {
        internal int m_Width;
        internal int m_Height;

        public int width { get { return m_Width; } }
        public int height { get { return m_Height; } }
    }

    public class Texture2D : Texture
    {
        internal Texture2D(int width, int height)
        {
            m_Width = width;
            m_Height = height;
        }
    }

    public class RenderTexture : Texture
    {
        internal int m_Depth;
        internal RenderTextureFormat m_Format;

        public RenderTexture(int width, int height, int depth) : this(width, height, depth, 0) { }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            m_Width = width;
            m_Height = height;
            m_Depth = depth;
            m_Format = format;
        }
    }

    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];

        // The first material (a blank one is made when the renderer has none).
        public Material material
        {
            get
            {
                if (m_Materials.Length == 0 || m_Materials[0] == null)
                {
                    if (m_Materials.Length == 0) m_Materials = new Material[1];
                    m_Materials[0] = new Material { name = "Default-Material (Instance)" };
                }
                // The stored material is returned as is, so edits reach every holder of it; Unity
                // copies the shared material into an instance for this renderer on first access.
                return m_Materials[0];
            }
            set
            {
                if (m_Materials.Length == 0) m_Materials = new Material[1];
                m_Materials[0] = value;
            }
        }

        public Material[] materials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer { }

    public class Mesh : Object
    {
        Vector3[] m_Vertices = new Vector3[0];
        int[] m_Triangles = new int[0];

        public Vector3[] vertices
        {
            get { return (Vector3[])m_Vertices.Clone(); }
            set { m_Vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone(); }
        }

        public int[] triangles
        {
            get { return (int[])m_Triangles.Clone(); }
            set { m_Triangles = value == null ? new int[0] : (int[])value.Clone(); }
        }

        public void Clear()
        {
            m_Vertices = new Vector3[0];
            m_Triangles = new int[0];
        }
    }

    public class MeshFilter : Component
    {
        Mesh m_Mesh;

        public Mesh mesh
        {
            get
            {
                // Only a missing mesh is replaced here; Unity also copies an assigned shared mesh
                // on first access.
                if (m_Mesh == null) m_Mesh = new Mesh();
                return m_Mesh;
            }
            set { m_Mesh = value; }
        }
    }

    public class Canvas : Behaviour { }

    public class QualitySettings
    {
        static int s_Level;

        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.Disable;
        public static BlendWeights blendWeights { get; set; } = BlendWeights.OneBone;
        public static int masterTextureLimit { get; set; }
        public static bool softVegetation { get; set; }

        /// <summary>
        /// Only the index is kept; Unity also applies that level's settings.
        /// </summary>
        public static void SetQualityLevel(int index) { s_Level = index; }
    }
}
