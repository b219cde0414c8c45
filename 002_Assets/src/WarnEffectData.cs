/*
 * Holds atlas, sprite and radius settings for an outer and an inner part, plus a time value. It
 * always hides shadow and name, while still passing setter values to the base.
 */
using UnityEngine;

public class WarnEffectData : ThingData
{
    public string outAtlas;
    public string outSprite;
    public string insideAtlas;
    public string insideSprite;
    public float lastTime;
    public int outside_r;
    public int inside_r;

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
}
