/*
 * Describes a jump point: its position, target, radius and optional midpoints, with a body model
 * that can be hidden.
 */
using System.Collections.Generic;
using UnityEngine;


public class JumpData : ThingData {
    public int posX;
    public int posY;
    public int posZ;
    public float targetX;
    public float targetY;
    public float targetZ;
    public float radius;
    /// <summary>
    /// Turning this off makes srcCid and modelSrc return empty strings, so no body model is named.
    /// </summary>
    public bool showBody {
        get {
            return _showBody;
        }
        set {
            _showBody = value;
        }
    }
    bool _isMidPoint = false;
    public bool isMidPoint {
        get {
            return _isMidPoint;
        }
        set {
            _isMidPoint = value;
        }
    }

    public List<Vector3> midPoints = new List<Vector3>();

    bool _showBody = true;
    string _srcCid = "jump_point";
    public override string srcCid {
        get {
            if (_showBody)
                return _srcCid;
            else
                return "";
        }
    }

    /// <summary>
    /// Write-only; sets the model id that srcCid and modelSrc return while the body is shown.
    /// </summary>
    public string setSrcCid {
        set {
            _srcCid = value;
        }
    }
    public override string modelSrc {
        get {
            if (_showBody)
                return _srcCid;
            else
                return "";
        }
    }
}
