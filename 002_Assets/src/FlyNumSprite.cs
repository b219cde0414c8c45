/*
 * AtlasImage variant that names its object "FlyNumSprite" and returns its own type from
 * getPoolType.
 */
using UnityEngine;

/// <summary>
/// 飘字帮助类
/// </summary>
public class FlyNumSprite : AtlasImage
{
	public FlyNumSprite(GameObject go):base(go)
	{
	}
	
	protected override void buildShowItem ()
	{
		base.buildShowItem ();
		mainContent.name = "FlyNumSprite";
	}
	
	public override System.Type getPoolType ()
	{
		return typeof(FlyNumSprite);
	}


}
