/*
 * Scrolls queued messages from right to left through a clipped strip, one at a time, and closes
 * the window once the queue is empty. It uses the same mechanism as BulletinBoardWindow but adds a
 * horn icon, uses a narrower clip and sits lower on screen. doShowData queues the message circle
 * times, sorts the queue by priority, trims it and starts playback when idle. updateData takes the
 * head of the queue and places its text at x=425. onEnterFrame moves the text 4 units per tick
 * until its right end passes -425, then asks for the next message.
 */
using System.Collections.Generic;

using UnityEngine;

public class LaBaWindow : Window
{
	private const float RUN_SPEED = 4f;

	private AtlasImage bgSp;
	private AtlasImage labaSp;
	private BulletinContent container;
	private GameObject maskObj;
	private UIPanel maskPanel;
	private float _curPos;

	private List<BulletinVo> list;
	private bool isRunning = false;

	public LaBaWindow()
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

		gameObject.name = "LaBaWindow";

		bgSp = UICreate.createUIAtlasImage(content, "iconantlas2", "laba_bg", 0, 0, 0, 0);
		bgSp.setDepth(1);
		bgSp.SetDimensions(1000, 45);

		labaSp = UICreate.createUIAtlasImage(content, "iconantlas2", "dalaba", 0, 0, 0, 0);
		labaSp.setDepth(2);
		// The icon sits at -448, just left of the clip's left edge at -425, so scrolling text
		// disappears beside it.
		labaSp.setLocation(-448, 0);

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
		// The clip region is 850 wide and centred, so text is visible from -425 to 425, which
		// matches the start position and the end check.
		maskPanel.baseClipRegion = new Vector4(0f, 0f, 850f, 55f);
		container = new BulletinContent(maskObj);

		
		// The strip is 158 below the top of the virtual screen height.
		content.transform.localPosition = new Vector3(0, MainWinDefine.V_height / 2 - 158);
	}

	private void updateData()
	{
		if(list.Count > 0)
		{
			container.setText(list[0].content);
			list.RemoveAt(0);
			// The text starts at the right clip edge.
			containerPos = 425;

			if(!isRunning)
			{
				isRunning = true;
				// Registered only once, and later messages reuse the running callback.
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
		
		// For example, with a text width of 200, lastPos is -625, so the text travels 1050 units,
		// which takes 263 ticks at 4 units per tick.
		int lastPos = (int)(-425 - container.getWidth());

		if(containerPos <= lastPos)
		{
			updateData();
		}
	}

	protected override void doShowData(object val)
	{
		base.doShowData(val);

		BulletinVo vo = val as BulletinVo;
		// A message with circle n is queued n times, so a circle of 0 queues nothing.
		for(int i = 0; i < vo.circle; i++)
		{
			list.Add(vo);
		}
		list = sort(list);

		// Only one entry is removed, the lowest priority value after sorting, so a burst of
		// additions can leave more than 20 entries.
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
	/// An in-place exchange sort, ascending by priority, so lower values scroll first. For example,
	/// [2,0,1] becomes [0,1,2].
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
