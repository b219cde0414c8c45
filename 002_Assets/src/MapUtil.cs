using System.Collections.Generic;
using UnityEngine;
using Assets.scripts.dalvanex;

/// <summary>
/// Ground queries on the current map's walk mesh (Scene3DControl.mptRes). Positions here are in
/// scene units (metres); the mesh is in map units, Direction2D.MAP_RATE_MUL to a metre.
/// </summary>
public class MapUtil
{
    private static MapData getMapData()
    {
        MptLoadParam mpt = Scene3DControl.getInstance().mptRes;
        if (mpt == null || mpt.mapData == null || mpt.mapData.nav == null)
        {
            return null;
        }
        return mpt.mapData;
    }

    /// <summary>
    /// Ground height under pos, looked for from upHeight above pos down to maxDistance below that
    /// start, plus addHeight; pos.y when there is no map or no ground there.
    /// </summary>
    public static float GetGroundY(Vector3 pos, float addHeight, float maxDistance, int upHeight)
    {
        float h = pos.y;
        if (GetGroundY2(pos, ref h, addHeight, maxDistance, upHeight))
        {
            return h;
        }
        return pos.y;
    }

    /// <summary>
    /// As GetGroundY; h is written and true returned only when ground is found.
    /// </summary>
    public static bool GetGroundY2(Vector3 pos, ref float h, float addHeight, float maxDistance, float upHeight)
    {
        MapData md = getMapData();
        if (md == null)
        {
            return false;
        }
        Vector3 start = pos * Direction2D.MAP_RATE_MUL;
        start.y += upHeight * Direction2D.MAP_RATE_MUL;
        // findClosestCell casts along Direction2D.Y_AXIS (down) and keeps the highest hit, which
        // is the first ground below the start.
        CrossPlaneData cpd = md.nav.findClosestCell(start, Direction2D.Y_AXIS);
        if (cpd == null)
        {
            return false;
        }
        if (start.y - cpd.pos.y > maxDistance * Direction2D.MAP_RATE_MUL)
        {
            return false;
        }
        h = cpd.pos.y * Direction2D.MAP_RATE + addHeight;
        return true;
    }

    /// <summary>
    /// The nearest mesh point that the main camera's ray through a screen point hits within
    /// maxDistance; pos is written in scene units.
    /// </summary>
    public static bool GetGroundByScreenPoint(Vector3 screenPos, ref Vector3 pos, float maxDistance)
    {
        MapData md = getMapData();
        Camera cam = Camera.main;
        if (md == null || cam == null)
        {
            return false;
        }
        // The ray from the near plane through the screen point, in map units.
        Vector3 near = cam.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, cam.nearClipPlane));
        Vector3 further = cam.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, cam.nearClipPlane + 1f));
        Vector3 origin = near * Direction2D.MAP_RATE_MUL;
        Vector3 dir = (further - near).normalized;
        float best = maxDistance * Direction2D.MAP_RATE_MUL;
        bool found = false;
        Vector3 cp = new Vector3();
        List<Cell> cells = md.cellList;
        for (int i = 0; i < cells.Count; i++)
        {
            if (cells[i].checkRayCollision(origin, dir, ref cp))
            {
                float dis = Vector3.Distance(origin, cp);
                if (dis <= best)
                {
                    best = dis;
                    pos = cp * Direction2D.MAP_RATE;
                    found = true;
                }
            }
        }
        return found;
    }
}
