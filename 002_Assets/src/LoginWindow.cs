/*
 * Login form with account and password inputs, a login button and a version label. It sends
 * LOGIN_BG_CHANGE so the background window shows the login image. Both inputs are prefilled from
 * the PlayerPrefs keys "userId" and "password". Pressing the button stores the cleaned account and
 * sets ServerConfig.userID. It then hides this window and opens ServerSelectWindow.
 */
using System;
using UnityEngine;

public class LoginWindow : FullSizeWindow
{
	private AtlasImage txtBg;

	private TextInput lblLoginId;

	private TextInput lblPwd;

	private AtlasImage loginBtn;

	public LoginWindow()
	{
		this._showClose = false;
		this._showBg = false;
		this._bgPath = null;
		this._showBlackMask = false;
		this._isModel = false;
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();
		this.txtBg = UICreate.createUIAtlasImage(this.content, "login", "loginTxtBg", 0, 0, 0, 0);
		this.txtBg.setDepth(1);
		TextField textField = UICreate.createLabel(this.content, LanUtil.getValue(123600), -146, 28, 200, 30, 24);
		textField.setDepth(5);
		textField.pivot = UIWidget.Pivot.Right;
		textField.effectStyle = 1;
		AtlasImage atlasImage = UICreate.createUIAtlasImage(this.content, "login", "loginInputBg", 22, 28, 310, 45);
		atlasImage.setDepth(3);
		this.lblLoginId = UICreate.createInput(this.content, "label", 0, 0, 100, 30, 20);
		this.lblLoginId.pivot = UIWidget.Pivot.Left;
		this.lblLoginId.setLocation(-105f, 28f);
		this.lblLoginId.setDepth(5);
		this.lblLoginId.SetDimensions(250, 30);
		this.lblLoginId.fontSize = 24;
		this.lblLoginId.effectColorStr = "4282007667";
		this.lblLoginId.effectStyle = 1;
		TextField textField2 = UICreate.createLabel(this.content, LanUtil.getValue(123601), -146, -31, 200, 30, 24);
		textField2.setDepth(5);
		textField2.pivot = UIWidget.Pivot.Right;
		textField2.effectStyle = 1;
		atlasImage = UICreate.createUIAtlasImage(this.content, "login", "loginInputBg", 22, -31, 310, 45);
		atlasImage.setDepth(3);
		this.lblPwd = UICreate.createInput(this.content, "label", 0, 0, 100, 30, 20);
		this.lblPwd.pivot = UIWidget.Pivot.Left;
		this.lblPwd.setLocation(-105f, -31f);
		this.lblPwd.setDepth(5);
		this.lblPwd.SetDimensions(250, 30);
		this.lblPwd.fontSize = 24;
		this.lblPwd.effectColorStr = "4282007667";
		this.lblPwd.effectStyle = 1;
		this.loginBtn = UICreate.createUIAtlasImage(this.content, "login", "loginBtn", 0, -130, 155, 55);
		this.loginBtn.addClickFuntion(new UIEventListener.VoidDelegate(this.onStartClick));
		this.loginBtn.setDepth(3);
		TextField textField3 = UICreate.createLabel(this.content, LanUtil.getValue(123602), 0, -130, 200, 30, 26);
		textField3.setDepth(4);
		textField3.pivot = UIWidget.Pivot.Center;
		textField3.color = new Color(0.45490196f, 0.17254902f, 0f, 1f);
		TextField textField4 = UICreate.createLabel(this.content, "version:" + Version.SHOW_VERSION, 0, 0, 200, 30, 22);
		// Placed 200 units left of the right edge and 50 above the bottom, measured from the
		// screen centre.
		textField4.setLocation((float)(MainWinDefine.V_width / 2 - 200), (float)(-(float)MainWinDefine.V_height / 2 + 50));
		MsgUtil.callFunc("LOGIN_BG_CHANGE", "/images/loading/login_bg.jpg");
		// With no saved account the input shows "enter_name". That text is not empty, so it passes
		// the check in onStartClick unchanged.
		if (PlayerPrefs.HasKey("userId"))
		{
			this.lblLoginId.text = PlayerPrefs.GetString("userId");
		}
		else
		{
			this.lblLoginId.text = "enter_name";
		}
		if (PlayerPrefs.HasKey("password"))
		{
			this.lblPwd.text = PlayerPrefs.GetString("password");
		}
		else
		{
			this.lblPwd.text = "";
		}
	}

	private void onStartClick(GameObject go)
	{
		// Only an exactly empty account is rejected here. Line breaks are removed after this
		// check, before the value is saved and used.
		if (this.lblLoginId.text == "")
		{
			OperateAlert.show(LanUtil.getValue(107484));
		}
		else
		{
			string value = this.lblLoginId.text;
			value = value.Replace("\n", "");
			value = value.Replace("\r", "");
			// The account is saved for the next launch and the "password" key is deleted, so later
			// launches prefill only the account.
			PlayerPrefs.SetString("userId", value);
			PlayerPrefs.DeleteKey("password");
			ServerConfig.userID = value;
			SDKPlatform.analytical(null);
			this.hide();
			MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("ServerSelectWindow", 1));
		}
	}
}
