/*
 * Shows the start screen with a hint, a version label and a start button, and triggers login. On
 * build it either replays a pending switching-user message, clearing it so it runs once, or
 * presses start automatically unless IsYYBLogin is set. With an SDK platform, start calls SDK
 * login and sends a registration-statistics request. Without one it opens LoginWindow, or enters
 * the game directly when NoServerUtil.noServer is set.
 */
using System;
using UnityEngine;

public class StartWindow : FullSizeWindow
{
	
	private AtlasImage txtBg;
	private AtlasImage numTest;
	private TextField infoTxt;
	private TextField versionTxt;

	public StartWindow()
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
		Camera.main.clearFlags = CameraClearFlags.SolidColor;
		this.infoTxt = UICreate.createLabel(this.content, "label", 0, 0, 100, 30, 20);
		this.infoTxt.setDepth(2);
		this.infoTxt.pivot = UIWidget.Pivot.Center;
		this.infoTxt.text = LanUtil.getValue(38);
		this.infoTxt.setLocation(0f, (float)(-MainWinDefine.V_height / 2 + 70));
		this.infoTxt.SetDimensions(1100, 30);
		this.versionTxt = UICreate.createLabel(this.content, "version " + Version.SHOW_VERSION, 0, 0, 100, 30, 20);
		this.versionTxt.setDepth(2);
		this.versionTxt.SetDimensions(150, 30);
		this.versionTxt.setLocation((float)(MainWinDefine.V_width / 2 - 170), (float)(-MainWinDefine.V_height / 2 + 40));
		this.txtBg = UICreate.createUIAtlasImage(this.content, "login", "start_btn", 0, 0, 0, 0);
		this.txtBg.addClickFuntion(new UIEventListener.VoidDelegate(this.onStartClick));
		this.txtBg.setDepth(1);
		if (ServerConfig.switchingUserInfo != null)
		{
			SDKMessageHandle.HandleMessage(ServerConfig.switchingUserInfo);
			ServerConfig.switchingUserInfo = null;
		}
		else
		{
			if (!SDKInterface.IsYYBLogin)
				onStartClick (null);
		}
	}

	/// <summary>
	/// Large negative start values let the first click pass both time checks.
	/// </summary>
	private float time = -999999f;
	private float time2 = -999999f;

	private void onStartClick(GameObject go)
	{
		if (! (SDKPlatform.CUR_PLATFORM == SDKPlatformType.NONE))
		{
			// Calls SDK login at most once every 2 seconds, clearing any previous userID first.
			if(Time.realtimeSinceStartup - time > 2f)
			{
				time = Time.realtimeSinceStartup;
				ServerConfig.userID = "";
				SDKInterface.Login(null);
			}
			// Sends the statistics request at most once every five minutes. IMEI is added only
			// when present. The WWW request starts when it is constructed.
			if(Time.realtimeSinceStartup - time2 > 5 * 60f)
			{
				//SDK暗注册统计接口
				time2 = Time.realtimeSinceStartup;
				string url1 = "http://" + ServerConfig.center_server + "/hhsy/center/api.php?r=regstat" + 
					"&mac=" + SDKInfo.MACAddress +
					"&type=1" +
					"&channel=" + ServerConfig.channel +
					"&package=" + ServerConfig.market;
				if(!string.IsNullOrEmpty(ServerConfig.IMEI))
					url1 += "&imei=" + ServerConfig.IMEI;
				WWW www1 = new WWW (url1);
				www1.threadPriority = ThreadPriority.Normal;
			}
		}
		else
		{
			this.ToLoginPanel();
		}
	}

	private void ToLoginPanel()
	{
		if (NoServerUtil.noServer)
		{
			NoServerUtil.enterGame();
		}
		else
		{
			MsgUtil.callFunc("WIN_SHOW_HIDE", new object[]
			{
				WinParam.getWinParam("LoginWindow", 1)
			});
		}
		hide();
	}
}
