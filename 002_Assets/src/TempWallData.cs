/*
 * Models a thin wall segment between two ground points that stops lines crossing it, but only
 * within a height band. The constructor builds two guide lines offset 20 units to either side
 * along the wall normal. It places the thing at the segment midpoint, turned 90 degrees from the
 * segment direction. lineCrossWall uses the guide lines to detect a crossing and return an
 * adjusted stop point.
 */
using UnityEngine;

public class TempWallData:ThingData
{
    float minHeight;
    float maxHeight;
    dalvanex.geom.Line2D line1;
    dalvanex.geom.Line2D line2;
    public int type;
    public string effect;
    Vector3 nor;
    public TempWallData(float minH, float maxH, Vector3 sp, Vector3 ep)
    {
        nor = MathUtil.getLineNormal(sp, ep);
        nor.Normalize();
        Vector3 tmp = 20 * nor;
        line1 = new dalvanex.geom.Line2D(new Vector3(ep.x + tmp.x, 0, ep.z + tmp.z), new Vector3(sp.x + tmp.x, 0, sp.z + tmp.z));
        line2 = new dalvanex.geom.Line2D(new Vector3(sp.x - tmp.x, 0, sp.z - tmp.z), new Vector3(ep.x - tmp.x, 0, ep.z - tmp.z));
        minHeight = minH;
        maxHeight = maxH;
        px = (sp.x + ep.x) / 2;
        py = (minH + maxH) / 2;
        pz = (sp.z + ep.z) / 2;
        dir = MathUtil.getDirectionByXY(sp.x, sp.z, ep.x, ep.z) + 90;
    }

    public bool lineCrossWall(Vector3 sp, Vector3 ep, ref Vector3 outPoint)
    {
        // Start points outside the wall's height range never collide.
        if (sp.y < minHeight || sp.y > maxHeight)
            return false;
        Vector3 intersectPoint = ep;
        Vector3 normal = Vector3.one;
        Vector3 shootStart = new Vector3();

        dalvanex.geom.Line2D path = new dalvanex.geom.Line2D(sp, ep);
        int spPos1 = line1.classifyPoint(sp, 0.001f);
        int spPos2 = line2.classifyPoint(sp, 0.001f);
        Vector3 shootAdjust = Vector3.one;
        // A start point classified as 1 against one guide line must cross the opposite line. type
        // 2 lets lines from the line1 side pass, and type 1 lets lines from the line2 side pass;
        // any other type blocks both sides.
        if (spPos1 == 1)
        {
            if (type == 2)
            {
                return false;
            }
            Vector3 tmp = new Vector3();
            if (!(line2.intersection(path, ref tmp) == 2))
                return false;

            normal = MathUtil.getLineNormal(line2.pointA, line2.pointB);
            shootStart.Set(intersectPoint.x - line2.pointA.x, 0, intersectPoint.z - line2.pointA.z);
            shootAdjust = -3 * nor;
        }
        else if (spPos2 == 1)
        {
            if (type == 1)
            {
                return false;
            }
            Vector3 tmp = new Vector3();
            if (!(line1.intersection(path, ref tmp) == 2))
                return false;

            normal = MathUtil.getLineNormal(line1.pointA, line1.pointB);
            shootStart.Set(intersectPoint.x - line1.pointA.x, 0, intersectPoint.z - line1.pointA.z);
            shootAdjust = 3 * nor;
        }
        else
        {
            Debug.Log("lineCrossWall");
            return false;
        }
        // dail is the dot product, on x and z only, of the far line's normal with the end point
        // measured from that line's pointA. Only a positive value reports a hit.
        float dail = normal.x * shootStart.x + normal.z * shootStart.z;
        if (dail > 0)
        {
            // ep is pulled back along the normal by dail plus 0.2, then shifted by 3 times the
            // wall normal, with the sign chosen by the side checked above. y keeps the end point's
            // height.
            intersectPoint.x = intersectPoint.x - normal.x * (dail + 0.2f);
            intersectPoint.z = intersectPoint.z - normal.z * (dail + 0.2f);

            outPoint.Set(intersectPoint.x + shootAdjust.x, intersectPoint.y, intersectPoint.z + shootAdjust.z);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Both asset keys resolve to effect. Name and shadow always report false, whatever the setters
    /// pass to the base.
    /// </summary>
    public override string srcCid
    {
        get { return effect; }
    }

    public override string modelSrc
    {
        get { return effect; }
    }

    public override bool isShowName
    {
        get
        {
            return false;
        }
        set
        {
            base.isShowName = value;
        }
    }
    public override bool showShadow
    {
        get
        {
            return false;
        }
        set
        {
            base.showShadow = value;
        }
    }
}
