// Stand-in for the game engine's physics (Collider, BoxCollider, MeshCollider, Rigidbody, Physics, LayerMask):
// the components keep the state their callers set and read; nothing is simulated. A ray hits the
// nearest enabled box collider of an active object in a layer of its mask (other colliders have no shape here).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
    }

    public class MeshCollider : Collider { }

    public class Rigidbody : Component
    {
        public float mass = 1f;
        public float drag;
        public float angularDrag = 0.05f;
        public bool useGravity = true;
        public bool isKinematic;
    }

    public class Physics
    {
        // Every layer but "Ignore Raycast".
        const int DefaultRaycastLayers = ~(1 << 2);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            float nearest = maxDistance;
            foreach (GameObject go in EngineLoop.SceneObjects())
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                BoxCollider box = go.GetComponent<BoxCollider>();
                float distance;
                if (box != null && box.enabled && Hits(ray, box, out distance) && distance <= nearest)
                {
                    nearest = distance;
                    hitInfo.m_Collider = box;
                }
            }
            return hitInfo.m_Collider != null;
        }

        // The ray in the box's own space, against its faces (slabs); the distance is measured in the world.
        static bool Hits(Ray ray, BoxCollider box, out float distance)
        {
            Transform t = box.transform;
            Vector3 origin = t.InverseTransformPoint(ray.origin);
            Vector3 dir = t.InverseTransformPoint(ray.origin + ray.direction) - origin;
            Vector3 lo = box.center - box.size * 0.5f, hi = box.center + box.size * 0.5f;
            float[] o = { origin.x, origin.y, origin.z }, d = { dir.x, dir.y, dir.z };
            float[] min = { lo.x, lo.y, lo.z }, max = { hi.x, hi.y, hi.z };
            float enter = 0f, exit = float.PositiveInfinity;
            distance = 0f;
            for (int i = 0; i < 3; i++)
            {
                if (Mathf.Abs(d[i]) < 1e-8f)
                {
                    if (o[i] < min[i] || o[i] > max[i]) return false;
                    continue;
                }
                float a = (min[i] - o[i]) / d[i], b = (max[i] - o[i]) / d[i];
                enter = Mathf.Max(enter, Mathf.Min(a, b));
                exit = Mathf.Min(exit, Mathf.Max(a, b));
                if (enter > exit) return false;
            }
            distance = Vector3.Distance(ray.origin, t.TransformPoint(origin + dir * enter));
            return true;
        }
    }

    public struct LayerMask
    {
        // The engine's built-in layers (a project adds its own in its settings; this one has none).
        static readonly string[] s_Names = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };

        public static int NameToLayer(string layerName)
        {
            for (int i = 0; i < s_Names.Length; i++)
                if (s_Names[i] != null && s_Names[i] == layerName) return i;
            return -1;
        }

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            if (layerNames == null) return mask;
            foreach (string n in layerNames)
            {
                int layer = NameToLayer(n);
                if (layer != -1) mask |= 1 << layer;
            }
            return mask;
        }
    }
}
