/*
 * Describes a dropped item whose display name, models, effect, type and colour all come from a
 * tool record built from itemId.
 */
using UnityEngine;

/// <summary>
/// 掉落物Data类
/// </summary>
public class DropItemData : ThingData {
    public int itemId;
    public int type;//显示效果1漂浮 2直接落地
    public long protectTime;//保护时间
    public bool isAutoPickUp = true;
    public bool canPickup {
        get {
            return true;
        }
    }
    private ToolVO _tvo;
    private ToolVO tvo {
        get {
            // Built once on first use; changing itemId afterwards does not rebuild it.
            if (_tvo == null) {
                _tvo = new ToolVO(itemId, 0, 0);
            }

            return _tvo;
        }
    }

    public override string nickname {
        get {
            string name = tvo.colorName;
            return name;
        }
        set {
            // Stored in the base, but the getter above ignores it and always returns the tool
            // name.
            base.nickname = value;
        }
    }
    public int itemType {
        get {
            return tvo.type;
        }
    }

    public int amount = 1;
    public override string modelSrc {
        get {
            return tvo.drop_file;
        }
    }
    public override string srcCid {
        get {
            return tvo.drop_model;
        }
    }

    public string dropEffect {
        get {
            return tvo.drop_effect;
        }
    }

    public int itemColor {
        get {
            return tvo.color;
        }
    }
}
