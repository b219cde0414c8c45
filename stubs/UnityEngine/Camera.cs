// Stand-in for the game engine's UnityEngine.Camera, CameraClearFlags and GL: the camera's settings, its
// view and projection matrices, and the conversions between world and screen points. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2,
        Depth = 3,
    }

    public class Camera : Behaviour
    {
        float m_FieldOfView = 60f;
        float m_NearClipPlane = 0.3f;
        float m_FarClipPlane = 1000f;
        bool m_Orthographic;
        float m_OrthographicSize = 5f;
        bool m_HasCustomProjection;
        Matrix4x4 m_CustomProjection;

        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor = new Color(0.19215687f, 0.3019608f, 0.4745098f, 0f);
        public int cullingMask = -1;
        public float depth;
        public bool allowHDR = true;
        public bool allowMSAA = true;
        public RenderTexture targetTexture;

        public float fieldOfView { get { return m_FieldOfView; } set { m_FieldOfView = value; } }
        public float nearClipPlane { get { return m_NearClipPlane; } set { m_NearClipPlane = value; } }
        public float farClipPlane { get { return m_FarClipPlane; } set { m_FarClipPlane = value; } }
        public bool orthographic { get { return m_Orthographic; } set { m_Orthographic = value; } }
        public float orthographicSize { get { return m_OrthographicSize; } set { m_OrthographicSize = value; } }

        static Camera s_Main;

        // The enabled camera tagged "MainCamera" that comes first in the scene (kept while it stays so).
        public static Camera main
        {
            get
            {
                if (IsMain(s_Main)) return s_Main;
                s_Main = null;
                foreach (Camera c in Active())
                    if (IsMain(c)) return s_Main = c;
                return null;
            }
        }

        static bool IsMain(Camera c)
        {
            return c != null && c.enabled && c.gameObject.inScene && c.gameObject.activeInHierarchy && c.gameObject.tag == "MainCamera";
        }

        // The enabled cameras of the active objects, in scene order.
        public static Camera[] allCameras { get { return Active().ToArray(); } }

        static List<Camera> Active()
        {
            List<Camera> list = new List<Camera>();
            foreach (GameObject go in EngineLoop.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components)
                    if (c is Camera cam && cam.enabled && !cam.m_Destroyed) list.Add(cam);
            }
            return list;
        }

        float pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        float pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }

        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (m_HasCustomProjection) return m_CustomProjection;
                float aspect = pixelHeight > 0f ? pixelWidth / pixelHeight : 1f;
                if (m_Orthographic)
                    return Matrix4x4.Ortho(-m_OrthographicSize * aspect, m_OrthographicSize * aspect,
                        -m_OrthographicSize, m_OrthographicSize, m_NearClipPlane, m_FarClipPlane);
                return Matrix4x4.Perspective(m_FieldOfView, aspect, m_NearClipPlane, m_FarClipPlane);
            }
            set
            {
                m_HasCustomProjection = true;
                m_CustomProjection = value;
            }
        }

        // World to camera space: the camera looks down its negative z axis.
        public Matrix4x4 worldToCameraMatrix
        {
            get { return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * transform.worldToLocalMatrix; }
        }

        // Screen pixels (x, y) and z = distance in front of the camera, as the engine gives them.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Matrix4x4 view = worldToCameraMatrix;
            Vector3 v = view.MultiplyPoint3x4(position);
            Vector4 clip = projectionMatrix.MultiplyPoint4(v);
            if (clip.w == 0f) return new Vector3(0f, 0f, -v.z);
            float nx = clip.x / clip.w, ny = clip.y / clip.w;
            return new Vector3((nx + 1f) * 0.5f * pixelWidth, (ny + 1f) * 0.5f * pixelHeight, -v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 v = ScreenToViewPoint(position.x, position.y, position.z);
            return worldToCameraMatrix.inverse.MultiplyPoint3x4(v);
        }

        // The point of camera space under the screen point at the given distance in front of the camera.
        Vector3 ScreenToViewPoint(float x, float y, float distance)
        {
            float nx = pixelWidth > 0f ? 2f * x / pixelWidth - 1f : 0f;
            float ny = pixelHeight > 0f ? 2f * y / pixelHeight - 1f : 0f;
            Matrix4x4 inv = projectionMatrix.inverse;
            Vector3 near = inv.MultiplyPoint(new Vector3(nx, ny, -1f));
            Vector3 far = inv.MultiplyPoint(new Vector3(nx, ny, 1f));
            float dz = far.z - near.z;
            float t = dz == 0f ? 0f : (-distance - near.z) / dz;
            return near + (far - near) * t;
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 origin = ScreenToWorldPoint(new Vector3(position.x, position.y, m_NearClipPlane));
            Vector3 further = ScreenToWorldPoint(new Vector3(position.x, position.y, m_NearClipPlane + 1f));
            return new Ray(origin, further - origin);
        }
    }

    public class GL
    {
        // The projection as the graphics device takes it; this stand-in's device uses the engine's own convention.
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture)
        {
            return proj;
        }
    }
}
