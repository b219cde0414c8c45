/*
 * Shows a brief pop-up of a value changing from an old amount to a new one: rolling digits, then
 * the difference with an up or down arrow, after which the window hides itself. doShowData reads
 * oldFight and curFight from either a LuaTable or a Dictionary<string,int>. It starts the
 * animation only when buildShowItem has already run. showChangeFight starts the roll, picks the
 * digit prefix and arrow by the sign of the change, hides the difference and sets two deadlines.
 * onTimerCount, polled each tick, reveals and slides the difference at the first deadline and
 * hides the window at the second.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class FightChangeWindow : Window
{
	private AtlasImage fightIcon;
	private AtlasImage upIcon;
	private ChangeNumbers fightingImage;
	private NumberImage changeImage;
	private bool isInit;

	private int oldFight;
	private int curFight;

	private float startTime;
	private float showChangeTime;
	private float allEndTime;
	private bool isUp = false;

	public FightChangeWindow()
	{
		_isModel = false;
		this._showBg = false;
		this._showClose = false;
		this.bgSprite = "dikuang01";

		_layer = 6500;
	}


	public override void dispose()
	{
		base.dispose();

		// The tick callback is removed here, so a window disposed in the middle of the animation
		// stops polling.
		FrameTimerManager.getInstance().removeCallback(onTimerCount);
		if(fightingImage != null)
		{
			fightingImage.dispose();
			fightingImage = null;
		}
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();

		gameObject.name = "FightChangeWindow";

		fightIcon = UICreate.createUIAtlasImage(content, "iconantlas1", "fightChange", 0, -5, 0, 0);
		fightIcon.depth = 2;

		upIcon = UICreate.createUIAtlasImage(content, "iconantlas1", "fightChange", 0, 0, 0, 0);
		upIcon.depth = 2;
		fightingImage = new ChangeNumbers(content);
		fightingImage.setLocation(-35, -5);

		changeImage = new NumberImage(content);
		changeImage.name = "changeImage";
		changeImage.numWidth = 21;
		changeImage.prefix = "zld_";
		changeImage.setDepth(3);

		content.transform.localPosition = new Vector3(0, 150 - MainWinDefine.V_height / 2);

		isInit = true;
	}

	protected override void doShowData(object val)
	{
		base.doShowData(val);

		if(val is LuaTable)
		{
			// Lua table values are turned into text and then parsed as int.
			this.oldFight = int.Parse((val as LuaTable)["oldFight"].ToString());
			this.curFight = int.Parse((val as LuaTable)["curFight"].ToString());
		}
		else
		{
			Dictionary<string, int> dic = val as Dictionary<string, int>;
			this.oldFight = dic["oldFight"];
			this.curFight = dic["curFight"];
		}

		// If data arrives before the visuals are built, the values are stored but no animation
		// starts here.
		if(isInit)
		{
			showChangeFight(oldFight, curFight);
		}
	}

	private void showChangeFight(int cur, int target)
	{
		fightingImage.setData(cur, target);

		// 变化值
		int changeNum = target - cur;

		// A change of zero takes the else branch and shows the down arrow with the ms_ prefix.
		if(changeNum > 0)
		{
			isUp = true;
			changeImage.prefix = "LV_";
			upIcon.setAltas("iconantlas1", "arrow_up");
		}
		else
		{
			isUp = false;
			changeImage.prefix = "ms_";
			upIcon.setAltas("iconantlas1", "arrow_down");
		}

		upIcon.SetDimensions(23, 31);

		changeNum = Mathf.Abs(target - cur);
		changeImage.num = changeNum;
		changeImage.setEnable(false);
		upIcon.setEnable(false);

		startTime = Time.realtimeSinceStartup;
		// 数字滚到一定时间开始显示差值
		showChangeTime = startTime + 0.6f + 0.2f * changeNum.ToString().Length;
		allEndTime = showChangeTime + 1.5f;
		updateWindowDepth(_depth, _zIndex);
		FrameTimerManager.getInstance().add("onEnterFrame", 0.01f, onTimerCount, -1, null, 10);
	}

	private void onTimerCount(float d)
	{
		float time = Time.realtimeSinceStartup;
		// Set on every tick so the digit columns take depth+50 when they start, which draws them
		// above the window.
		fightingImage.panelDepth = this._depth + 50;
		// show change
		if(time >= showChangeTime)
		{
			// Places the difference and its arrow relative to the digit row's width, using
			// ChangeNumbers.getWidth and NumberImage.getWidth.
			int width = fightingImage.getWidth() - changeImage.getWidth() - 36;
			// Pushing the deadline far ahead makes this reveal run only once.
			showChangeTime = time + 100000;
			changeImage.setEnable(true);
			upIcon.setEnable(true);
			changeImage.setLocation(width, -5);
			upIcon.setLocation(width - 24, -6);

			// The difference slides 50 units up for a gain, from -5 to 45, or 50 units down for a
			// loss, to -55, over 0.3s in local space.
			iTween.MoveTo(changeImage.mainContent, iTween.Hash("position", isUp?new Vector3(width, 45):new Vector3(width, -55), "time", 0.3f, "islocal", true));
			iTween.MoveTo(upIcon.mainContent, iTween.Hash("position", isUp? new Vector3(width - 24, 44):new Vector3(width - 24, -56), "time", 0.3f, "islocal", true));
		}
		// hide
		if(time >= allEndTime)
		{
			// hide is reached on every tick after allEndTime, and dispose is what removes this
			// callback.
			hide();
		}
	}
}
