/*
 * Displays one server row with a status icon and the server name. The constructor builds both
 * widgets. setData then refreshes the label and icon from a OneServerData and does nothing for
 * null.
 */
using UnityEngine;

public class ServerSelectItem : DisplayObject
{
	private AtlasImage stateIcon;
	private TextField serverNameTxt;

	public ServerSelectItem(GameObject go) : base(go)
	{
		this.buildShowItem();
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();
		this.stateIcon = UICreate.createUIAtlasImage(this.content, "login", "server_status_1", 0, 0, 0, 0);
		this.stateIcon.setDepth(4);
		this.stateIcon.setLocation(0f, 0f);
		this.serverNameTxt = UICreate.createLabel(this.content, "label", 0, 0, 100, 30, 20);
		this.serverNameTxt.pivot = UIWidget.Pivot.Left;
		this.serverNameTxt.SetDimensions(250, 30);
		this.serverNameTxt.setDepth(4);
		this.serverNameTxt.setLocation(20f, 0f);
		this.serverNameTxt.fontSize = 24;
		this.serverNameTxt.effectColorStr = "4279969562";
		this.serverNameTxt.effectStyle = (int)UILabel.Effect.Shadow;
	}

	/// <summary>
	/// The icon name comes from getStateIcon, which clamps the status into the icon table, so any
	/// status value maps to some icon.
	/// </summary>
	public void setData(OneServerData data)
	{
		if (data == null)
		{
			return;
		}
		int status = data.status;
		this.serverNameTxt.text = data.name;
		this.stateIcon.setAltas("login", data.getStateIcon());
	}
}
