/*
 * Shows one clickable career icon on the create-role screen: a background button at depth 4 with a
 * career image at depth 5, both from the "login" atlas. A click on an item that is not yet
 * selected only broadcasts SELECTE_CREATEROLE_CAREER with its career number. The listener then
 * calls setSelected on every item.
 */
using UnityEngine;

public class CareerSelectItem : DisplayObject
{
	private AtlasImage bg;

	private AtlasImage careerImg;

	private bool _bSelected;

	private int _career;

	public CareerSelectItem(GameObject go) : base(go)
	{
		this.buildShowItem();
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();
		this.bg = UICreate.createUIAtlasImage(this.content, "login", "createRoleBtn_normal", 0, 0, 0, 0);
		this.bg.SetDimensions(84, 84);
		this.bg.setDepth(4);
		this.bg.addClickFuntion(new UIEventListener.VoidDelegate(this.onItemClick));
		this.careerImg = UICreate.createUIAtlasImage(this.content, "login", "createRole_normal_1", 0, 0, 0, 0);
		this.careerImg.SetDimensions(84, 84);
		this.careerImg.setDepth(5);
	}

	/// <summary>
	/// Reapplies the current selection state so the career image switches to the sprite with the
	/// new career suffix.
	/// </summary>
	public void setCareer(int career)
	{
		this._career = career;
		this.setSelected(this._bSelected);
	}

	/// <summary>
	/// A selected item uses the "_selected_" sprites and grows, with the background at 104x103 and
	/// the career image at 90x90. Otherwise both go back to 84x84. The career sprite name ends in
	/// the career number, so career 2 selected loads "createRole_selected_2".
	/// </summary>
	public void setSelected(bool val)
	{
		this._bSelected = val;
		if (this._bSelected)
		{
			this.bg.setAltas("login", "createRoleBtn_selected");
			this.bg.SetDimensions(104, 103);
			this.careerImg.setAltas("login", "createRole_selected_" + this._career);
			this.careerImg.SetDimensions(90, 90);
		}
		else
		{
			this.bg.setAltas("login", "createRoleBtn_normal");
			this.bg.SetDimensions(84, 84);
			this.careerImg.setAltas("login", "createRole_normal_" + this._career);
			this.careerImg.SetDimensions(84, 84);
		}
	}

	private void onItemClick(GameObject go)
	{
		if (!this._bSelected)
		{
			MsgUtil.callFunc("SELECTE_CREATEROLE_CAREER", this._career);
		}
	}
}
