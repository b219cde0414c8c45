/*
 * Animates a number changing from one value to another as a row of rolling digit columns placed 21
 * units apart. setData rebuilds the columns and right-aligns the digits of both numbers, so the
 * shorter number is padded with leading zeros. It also records the first column that differs and
 * starts the tick timer. onTimerCount starts each column's roll at a staggered time, rightmost
 * first, and skips columns to the left of the first difference. panelDepth is applied when a
 * column starts, so it must be set before then.
 */
using System.Collections.Generic;

using UnityEngine;

public class ChangeNumbers : DisplayObject
{
	private List<ChangeSigleNumber> list;

	private List<int> curList;
	private List<int> targetList;
	private List<bool> marks;

	private float startTime;

	private bool isUp;

	private int changeStart;
	public int panelDepth;

	public ChangeNumbers(GameObject go):base(go)
	{
		this.buildShowItem();
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();

		list = new List<ChangeSigleNumber>();
		marks = new List<bool>();
		curList = new List<int>();
		targetList = new List<int>();
	}

	private void clear()
	{
		while(list.Count > 0)
		{
			list[0].dispose();
			list.RemoveAt(0);
		}

		marks.Clear();
		curList.Clear();
		targetList.Clear();
		changeStart = -1;
	}

	public void setData(int curNum, int targetNum)
	{
		clear();

		string curStr = curNum.ToString();
		string targetStr = targetNum.ToString();

		int length = curStr.Length > targetStr.Length ? curStr.Length : targetStr.Length;

		int length1 = 0;
		int target1;

		isUp = targetNum > curNum;

		for(int i = 0; i < length; i++)
		{
			ChangeSigleNumber imgs = new ChangeSigleNumber(content);
			imgs.setLocation(21 * i, 0);

			int cur = 0;
			int target = 0;

			// The offset right-aligns the digits. For example, with 95 and 1203 the length is 4;
			// for i=0 the offset for 95 is -2, so that column is hidden and counts as 0. curList
			// becomes [0,0,9,5], targetList becomes [1,2,0,3], and changeStart becomes 0.
			length1 = curStr.Length - length + i;

			if(length1 >= 0)
			{
				cur = int.Parse(curStr.Substring(length1, 1));
				imgs.setNum(cur);
				curList.Add(cur);
			}
			else
			{
				imgs.setEnable(false);
				curList.Add(0);
			}

			target1 = targetStr.Length - length + i;
			if(target1 >= 0)
			{
				target = int.Parse(targetStr.Substring(target1, 1));
				targetList.Add(target);
			}
			else
			{
				targetList.Add(0);
			}

			// If no digit differs, changeStart stays -1 and the check in onTimerCount lets every
			// column roll.
			if(changeStart == -1 && cur != target)
				changeStart = i;

			marks.Add(false);
			list.Add(imgs);
		}

		startTime = Time.realtimeSinceStartup;
		FrameTimerManager.getInstance().add("onEnterFrame", 0.01f, onTimerCount, -1, null, 10);
	}

	public int getWidth()
	{
		// The width is 21 units per column, the same spacing used by setLocation in setData.
		return 21 * list.Count;
	}

	private void onTimerCount(float f)
	{
		float time = Time.realtimeSinceStartup - startTime;
		for(int i = 0; i < list.Count; i++)
		{
			// Columns further right start earlier. With 4 columns, column 3 starts after 0.2s and
			// column 0 after 0.5s.
			float stopTime = 0.1f + (list.Count - i) * 0.1f;
			// marks makes sure each column's roll starts only once.
			if(!marks[i] && i >= changeStart && time > stopTime)
			{
				marks[i] = true;
				list[i].setPanelDepth(panelDepth);
				list[i].setEnable(true);
				list[i].setRunDetail(isUp, 1, targetList[i]);
			}
		}
	}

	public override void dispose()
	{
		base.dispose();

		FrameTimerManager.getInstance().removeCallback(onTimerCount);
		// clear disposes every digit column and resets the lists and changeStart.
		this.clear();
	}
}
