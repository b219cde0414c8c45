/*
 * Scene effect thing whose body path is the effects folder plus data.srcCid.
 */
using UnityEngine;

public class SceneEffect : ThingPlayer {

	public SceneEffect(GameObject p = null)
		:base(p)
	{
		
	}

	protected override string getBodyUrl()
	{
		return LanUtil.StringProfile(new string[]{"/effects/scsEffects/", UrlManager.fixFileSuffix(data.srcCid)});
	}
}
