/*
 * A single digit column: ten digit images f_0 to f_9 stacked 30 units apart under a soft-clipped
 * 27x30 panel, so one digit shows at a time. setNum sets the strip's offset to show a starting
 * digit. setRunDetail plans a roll that slows to a stop exactly on the target digit and registers
 * onTimerCount. onTimerCount, called each tick, moves the strip along that path and wraps it
 * around, then snaps to the target and unregisters once the run time is over.
 */
using System.Collections.Generic;

using UnityEngine;

public class ChangeSigleNumber : DisplayObject
{
	private UIPanel uiPanel;
	private List<AtlasImage> imgs;
	private float runTime;
	private float startTime;

	private int perHeight = 30;
	private int selectedIndex = 2;
	private float accSpeed = 100f;
	private float startSpeed = 350f;
	private int curValue = 0;

	public ChangeSigleNumber(GameObject go):base(go)
	{
		this.buildShowItem();
	}

	public void setNum(int value)
	{
		curValue = value;
		// Image j sits at offset - 30*j, so an offset of 30*v puts image v at 0, the visible
		// position.
		float firstLocation = perHeight * curValue;
		for(int j = 0; j < imgs.Count; j++)
		{
			imgs[j].setLocation(0, firstLocation - perHeight * j);
		}
	}

	public void setRunDetail(bool isUp, int round, int end)
	{
		accSpeed = isUp ? -300 : 300;
		this.selectedIndex = end;

		// The roll distance is the full rounds of 300 plus the move from the current digit to the
		// target. For example, rolling up from 3 to 7 with one round gives 300 + 210 - 90 = 420.
		float length = (isUp ? 1 : -1) * 10 * perHeight * round + perHeight * selectedIndex - curValue * perHeight;

		// This solves distance = a*t^2/2. With 420 and |a| = 300, runTime = sqrt(2.8), about
		// 1.673s.
		runTime = (float)System.Math.Sqrt(Mathf.Abs(2 * length / accSpeed));
		// The start speed is opposite to the acceleration and chosen so the speed reaches zero
		// exactly at runTime. In the example it is about 502, and 502*1.673 - 150*2.8 gives
		// roughly 420.
		startSpeed = -accSpeed * runTime;

		startTime = Time.realtimeSinceStartup;
		FrameTimerManager.getInstance().add("onEnterFrame", 0.01f, onTimerCount, -1, null, 10);
		// Calling once right away places the strip before the first timer tick.
		onTimerCount(0);
	}

	public void setPanelDepth(int val)
	{
		uiPanel.depth = val;
		uiPanel.startingRenderQueue = val;
		uiPanel.renderQueue = UIPanel.RenderQueue.StartAt;
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();
		imgs = new List<AtlasImage>();

		uiPanel = content.AddComponent<UIPanel>();
		uiPanel.clipping = UIDrawCall.Clipping.SoftClip;
		uiPanel.clipSoftness = new Vector2(2f, 2f);
		uiPanel.clipOffset = Vector2.zero;
		uiPanel.anchorOffset = false;
		uiPanel.widgetsAreStatic = false;
		uiPanel.baseClipRegion = new Vector4(0f, 0f, 27f, 30f);

		for(int i = 0; i < 10; i++)
		{
			AtlasImage img = UICreate.createUIAtlasImage(content, "number", "f_" + i, 0, perHeight * i, 0, 0);
			imgs.Add(img);
		}
	}

	private void onTimerCount(float f)
	{
		float time = Time.realtimeSinceStartup - startTime;
		float upDis = 0;
		float curDis = 0;

		if(time <= runTime)
		{
			int totalLength = imgs.Count * perHeight;
			upDis = curValue * perHeight + startSpeed * time + accSpeed * time * time * 0.5f;
			// The offset wraps modulo 300. Because C# % keeps the sign, a negative remainder is
			// moved back into 0..300.
			curDis = upDis % totalLength;
			if(curDis < 0)
				curDis += totalLength;
		}
		else
		{
			// After the run time the column snaps exactly to the target, which removes any
			// rounding error from the last tick.
			curDis = perHeight * selectedIndex;
			FrameTimerManager.getInstance().removeCallback(onTimerCount);
		}

		for(int j = 0; j < imgs.Count; j++)
		{
			imgs[j].setLocation(0, curDis - perHeight * j);
		}

		// At an offset of 270 or more, digit 9 is at or past the visible slot, so image 0 is moved
		// to sit just after it and the strip appears to wrap from 9 to 0.
		if(curDis >= (imgs.Count - 1) * perHeight)
			imgs[0].setLocation(0, curDis - perHeight * imgs.Count);
		if(curDis > imgs.Count * perHeight)
			curDis -= imgs.Count * perHeight;
	}

	public override void dispose()
	{
		base.dispose();

		FrameTimerManager.getInstance().removeCallback(onTimerCount);
	}
}
