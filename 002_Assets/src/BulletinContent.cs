/*
 * Holds the single label that the banner windows scroll, together with BulletinVo, the queued
 * message: its text, its priority used for ordering, and circle, the number of times it repeats.
 */
using UnityEngine;

public class BulletinContent : DisplayObject
{
	private TextField txt;

	public BulletinContent(GameObject go):base(go)
	{
		this.buildShowItem();
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();

		txt = UICreate.createLabel(content, "", 0, -2, 100, 30, 24);
		// ResizeFreely makes the label's width follow the text, and getWidth reports that width to
		// the windows for their scroll-end test.
		txt.overflowMethod = UILabel.Overflow.ResizeFreely;
		txt.color = Color.white;
		txt.setDepth(5);
	}

	public void setText(string str)
	{
		txt.text = LanUtil.StringProfile("[ffffff]", str, "[-]");
	}

	public float getWidth()
	{
		return txt.localSize.x;
	}
}

public class BulletinVo
{
	public string content;

	public int priority;

	public int circle;

	public BulletinVo()
	{}
}
