/*
 * Hides its root while PlayerData marks its roleId as a cleared wall, rechecked on each WALL_CLEAR
 * event until dispose unsubscribes.
 */
using UnityEngine;

public class WallPlayer : ThingPlayer {

	public WallPlayer(GameObject p = null)
		:base(p)
	{
		MsgUtil.addEventListener("WALL_CLEAR", onWallClearChange);
	}

	private void onWallClearChange(object o){
		if(PlayerData.getInstance().data.isWallClear(data.roleId)){
			root.SetActive(false);
		}else{
			root.SetActive(true);
		}
	}

	public override void dispose ()
	{
		base.dispose ();
		MsgUtil.removeEventListener("WALL_CLEAR", onWallClearChange);
	}
}
