using System;
using UnityEngine;

/// <summary>
/// Geometry on the map. Directions are in degrees on the ground plane, measured from +x toward +z
/// (a point at dir d and distance r lies at x + r·cos d, z + r·sin d), as ThingPlayer.direction
/// and the skill code use them.
/// </summary>
public class MathUtil
{
    /// <summary>
    /// Direction from (x1, z1) to (x2, z2), rounded to whole degrees in -180..180; two equal points
    /// give 0.
    /// </summary>
    public static int getDirectionByXY(float x1, float z1, float x2, float z2)
    {
        double angle = Math.Atan2(z2 - z1, x2 - x1) * 180.0 / Math.PI;
        return (int)Math.Round(angle);
    }

    /// <summary>
    /// Direction on the ground plane from one point to another (y is ignored).
    /// </summary>
    public static int getDirectionByPoint(Vector3 from, Vector3 to)
    {
        return getDirectionByXY(from.x, from.z, to.x, to.z);
    }

    public static float getDistanceByTwoPoint(float x1, float z1, float x2, float z2)
    {
        float dx = x2 - x1;
        float dz = z2 - z1;
        return (float)Math.Sqrt(dx * dx + dz * dz);
    }

    public static float getDistanceByTwoPoint(Vector3 p1, Vector3 p2)
    {
        return Vector3.Distance(p1, p2);
    }

    /// <summary>
    /// Two points on the ground plane are the same when x and z both differ by at most 0.001.
    /// </summary>
    public static bool equalsVector2(float x1, float z1, float x2, float z2)
    {
        return Math.Abs(x1 - x2) <= 0.001f && Math.Abs(z1 - z2) <= 0.001f;
    }

    /// <summary>
    /// True when each axis of a and b differs by at most dis.
    /// </summary>
    public static bool isSamePoint(Vector3 a, Vector3 b, float dis = 0.001f)
    {
        return Math.Abs(a.x - b.x) <= dis && Math.Abs(a.y - b.y) <= dis && Math.Abs(a.z - b.z) <= dis;
    }

    /// <summary>
    /// Where the line through linePoint along lineDir meets the plane through planePoint with
    /// normal planeNormal. isLine takes the whole line; otherwise only the ray forward from
    /// linePoint counts. False (result untouched) when they are parallel or the crossing lies
    /// behind the ray.
    /// </summary>
    public static bool getLineCrossPlane(Vector3 linePoint, Vector3 lineDir, Vector3 planeNormal, Vector3 planePoint, ref Vector3 result, bool isLine)
    {
        float dn = Vector3.Dot(lineDir, planeNormal);
        if (dn == 0)
        {
            return false;
        }
        float t = Vector3.Dot(planePoint - linePoint, planeNormal) / dn;
        if (!isLine && t < 0)
        {
            return false;
        }
        result = linePoint + lineDir * t;
        return true;
    }

    /// <summary>
    /// Unit normal of the segment sp-ep on the ground plane: the direction turned a quarter to the
    /// left, (x, z) to (-z, x), as Line2D turns its own.
    /// </summary>
    public static Vector3 getLineNormal(Vector3 sp, Vector3 ep)
    {
        Vector3 n = new Vector3(-(ep.z - sp.z), 0, ep.x - sp.x);
        n.Normalize();
        return n;
    }
}
