/*
 * Describes a scene effect placed with its own file, name, rotation and scale.
 */
using UnityEngine;

public class SceneEffectData : ThingData {
    public string effectFile;
    public string effectName;
    public float rotX = 0;
    public float rotY = 0;
    public float rotZ = 0;
    public float scaX = 1;
    public float scaY = 1;
    public float scaZ = 1;


    public override string srcCid {
        get {
            return effectFile;
        }
    }

    public override string modelSrc {
        get {
            return effectName;
        }
    }

    public override Vector3 scale {
        get {
            // An all-zero scale falls back to one; a partly zero scale such as (0,1,0) is returned
            // as it is.
            if (this.scaX == 0 && this.scaY == 0 && this.scaZ == 0) {
                return Vector3.one;
            }
            return new Vector3(scaX, scaY, scaZ);
        }
    }
    public override Vector3 rot {
        get {
            return new Vector3(rotX, rotY, rotZ);
        }
    }
}
