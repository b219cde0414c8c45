/*
 * Describes a mouse-click marker that uses one fixed asset name for both srcCid and modelSrc. It
 * always hides its name and shadow, while still passing setter values to the base.
 */
using UnityEngine;


/// <summary>
/// 鼠标点击用数据
/// </summary>
public class MouseClickData : ThingData
{
	public const int MOUSE_EFFECT_ID = 3000;
	public override string srcCid
    {
	    get{
	        return "dimiantexiao";
	    }
	}
	
	public override string modelSrc
    {
	    get{
	        return "dimiantexiao";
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
