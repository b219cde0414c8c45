/*
 * Describes a scene exit: the target scene and position, a fixed model and a name taken from the
 * target map's config.
 */
using UnityEngine;

public class ExitData : ThingData {
    public int targetScene;
    public int targetX;
    public int targetY;
    public int targetZ;

    public override string srcCid {
        get {
            return "chuansong";
        }
    }

    string _exitName = null;
    public override string nickname {
        get {
            // The map name is fetched once; if no config exists the name stays null and the lookup
            // is retried on the next read.
            if (_exitName == null) {
                MapConfigData mcd = MapConfigData.getConfigData(targetScene);
                if (mcd != null) {
                    _exitName = mcd.name;
                }
            }
            return _exitName;
        }
    }


    public override string modelSrc {
        get {
            return "chuansong";
        }
    }

    public override bool isShowName {
        get {
            // Always shown and never shadowed; the setters only forward to the base and do not
            // change what is read here.
            return true;
        }
        set {
            base.isShowName = value;
        }
    }

    public override bool showShadow {
        get {
            return false;
        }
        set {
            base.showShadow = value;
        }
    }
}
