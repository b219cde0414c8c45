/*
 * Shows a one-line banner whose queued messages scroll from right to left through a clipped panel,
 * one at a time, and closes the window once the queue is empty. doShowData adds the incoming
 * message to the queue, reorders the queue by priority, trims it and starts playback if nothing is
 * running. updateData takes the head of the queue, places its text at the right clip edge and
 * registers onEnterFrame once. onEnterFrame moves the text 4 units per tick and calls updateData
 * again when the text has fully passed the left edge. dispose removes the tick callback.
 */
using System.Collections.Generic;

using UnityEngine;

public class BulletinBoardWindow : Window
{
	private const float RUN_SPEED = 4f;

	private AtlasImage bgSp;
	private BulletinContent container;
	private GameObject maskObj;
	private UIPanel maskPanel;
	private float _curPos;

	private List<BulletinVo> list;
	private bool isRunning = false;

	public BulletinBoardWindow()
	{
		_isModel = false;
		this._showBg = false;
		this._showClose = false;
		this.bgSprite = "dikuang01";
		this.winWidth = 1000;
		this.winHeight = 40;

		_layer = 6500;

		list = new List<BulletinVo>();
	}

	public override void dispose()
	{
		base.dispose();

		FrameTimerManager.getInstance().removeCallback(onEnterFrame);
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();

		gameObject.name = "BulletinBoardWindow";

		bgSp = UICreate.createUIAtlasImage(content, "iconantlas2", "guangbo_bg", 0, 0, 0, 0);
		bgSp.setDepth(1);
		bgSp.SetDimensions(1000, 42);

		maskObj = UICreate.createGameObject(content);
		maskPanel = maskObj.AddComponent<UIPanel>();
		maskPanel.depth = this._depth + 10;
		maskPanel.startingRenderQueue = _depth + 10;
		maskPanel.renderQueue = UIPanel.RenderQueue.StartAt;
		maskPanel.clipping = UIDrawCall.Clipping.SoftClip;
		maskPanel.clipSoftness = new Vector2(2f, 2f);
		maskPanel.clipOffset = Vector2.zero;
		maskPanel.anchorOffset = false;
		maskPanel.widgetsAreStatic = false;
		// The clip region is 900 wide and centred, so text is visible from x = -450 to 450, which
		// matches the start position and the end check.
		maskPanel.baseClipRegion = new Vector4(0f, 0f, 900f, 50f);
		container = new BulletinContent(maskObj);

		content.transform.localPosition = new Vector3(0, MainWinDefine.V_height / 2 - 108);
	}

	private void updateData()
	{
		if(list.Count > 0)
		{
			container.setText(list[0].content);
			list.RemoveAt(0);
			// The text starts just outside the right clip edge and slides in.
			containerPos = 450;

			// The tick callback is registered only once, and later messages reuse the callback
			// that is already running.
			if(!isRunning)
			{
				isRunning = true;
				FrameTimerManager.getInstance().add("onEnterFrame", 0.02f, onEnterFrame, -1, null, 10);
			}
		}
		else
		{
			this.onClose(null);
		}
	}

	private float containerPos
	{
		get
		{
			return _curPos;
		}

		set
		{
			_curPos = value;
			container.setLocation(_curPos, 0);
		}
	}

	private void onEnterFrame(float deltaTime = 0f)
	{
		containerPos -= RUN_SPEED;
		
		// The end is reached when the text's right end passes -450. For example, with a width of
		// 300, lastPos is -750, so the text travels 1200 units, which takes 300 ticks at 4 units
		// per tick.
		int lastPos = (int)(-450 - container.getWidth());

		if(containerPos <= lastPos)
		{
			updateData();
		}
	}

	protected override void doShowData(object val)
	{
		base.doShowData(val);

		BulletinVo vo = val as BulletinVo;
		// The same message is queued circle times, so a message with circle 3 plays three times
		// and a circle of 0 adds nothing.
		for(int i = 0; i < vo.circle; i++)
		{
			list.Add(vo);
		}
		list = sort(list);

		// Only one entry is dropped per call: the head, which after the sort is the lowest
		// priority value.
		if(list.Count > 20)
		{
			list.RemoveAt(0);
		}

		if(!isRunning)
		{
			updateData();
		}
	}

	/// <summary>
	/// Sorts the list in place by exchange, ascending by priority, and returns the same list. For
	/// example, priorities [3,1,2] become [1,2,3], so lower values play first. Entries with equal
	/// priority may change their order.
	/// </summary>
	private List<BulletinVo> sort(List<BulletinVo> list)
	{
		int length = list.Count;

		for(int i = 0; i < length; i++)
		{
			for(int j = i + 1; j < length; j++)
			{
				int curP = list[i].priority;
				int nextP = list[j].priority;
				
				if(curP > nextP)
				{
					BulletinVo temp = list[i];
					list[i] = list[j];
					list[j] = temp;
				}
			}
		}
		return list;
	}
}
