/*
 * npc
 * 	 
 */

using UnityEngine;

public class NpcPlayer : AnimalPlayer
{
    /// <summary>
    /// -1 means no marker; 1, 2 and 3 pick the accept, doing and finish effects.
    /// </summary>
    private int _taskEffect = -1;

    public NpcPlayer(GameObject p = null)
        : base(p)
    {
    }

    //加载完毕后回调
    public override void loadBodyComplete(LoadRequest lr, object paramObj)
    {
        base.loadBodyComplete(lr, paramObj);
        // Runs checkTaskEffect again after loading, so a marker set earlier also reaches the
        // loaded body.
        checkTaskEffect();
    }
    /* 
     * npc任务头顶特效 
     */
    public int taskEffect
    {
        get
        {
            return _taskEffect;
        }
        set
        {
            _taskEffect = value;
            checkTaskEffect();
        }
    }

    /// <summary>
    /// Any value other than 1, 2 or 3 removes the effect from the bust hanger.
    /// </summary>
    private void checkTaskEffect() {
		if (_taskEffect == 1) {
			addHangerEffect(AnimalPlayer.HANGER_NAME_BUST, "npc_task_accept");
		} else if (_taskEffect == 2) {
			addHangerEffect(AnimalPlayer.HANGER_NAME_BUST, "npc_task_doing");
		} else if (_taskEffect == 3) {
			addHangerEffect(AnimalPlayer.HANGER_NAME_BUST, "npc_task_finish");
		} else {
			removeEffect(AnimalPlayer.HANGER_NAME_BUST);
		}
    }	
	
	public void playSelectedSound() {
		// Assumes the data is MonsterData; when no selected sound is set, nothing plays.
		string file = (this.data as MonsterData).selectedSound;
		if (file != null) {
            AudioManager.play(file);
		}
	}
}
