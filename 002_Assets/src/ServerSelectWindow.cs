/*
 * Runs the server-selection screen. Building the view requests the server list, parses it into
 * ServerListData, preselects a default and fetches an announcement once per session. The default
 * pick and the SELECTE_SERVER event both go through onSelectedServer, which stores the choice in
 * the static ServerListData.selectServerData. Entering validates that server, resolves its domain
 * to a gateway address, fills LoginData and ServerConfig, and requests the proxy connection.
 * Listeners added in buildShowItem are removed in dispose.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

public class ServerSelectWindow : FullSizeWindow
{
	private AtlasImage backIcon;
	private AtlasImage annIcon;
	private AtlasImage enterIcon;
	private AtlasImage serverNameBg;
	private ServerSelectItem serverItem;
	private ServerListData serverData;

	public ServerSelectWindow()
	{
		this._showClose = false;
		this._showBg = false;
		this._bgPath = null;
		this._showBlackMask = false;
		this._isModel = false;
	}

	public override void dispose()
	{
		base.dispose();
		MsgUtil.removeEventListener("SELECTE_SERVER", new MsgUtil.funcDelegate(this.onSelectedServer));
		MsgUtil.removeEventListener("SERVER_ENTER_CLCIK", new MsgUtil.funcDelegate(this.onServerEnterClick));
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();
		this.backIcon = UICreate.createUIAtlasImage(this.content, "login", "backBtn", 0, 0, 0, 0);
		this.backIcon.addClickFuntion(new UIEventListener.VoidDelegate(this.onBackClick));
		this.backIcon.setDepth(1);
		this.backIcon.setLocation((float)(-MainWinDefine.V_width / 2 + 95), (float)(MainWinDefine.V_height / 2 - 37));
		this.annIcon = UICreate.createUIAtlasImage(this.content, "login", "announcementBtn", 0, 0, 0, 0);
		this.annIcon.addClickFuntion(new UIEventListener.VoidDelegate(this.onAnnClick));
		this.annIcon.setDepth(1);
		this.annIcon.setLocation((float)(-MainWinDefine.V_width / 2 + 81), (float)(-MainWinDefine.V_height / 2 + 60));
		this.enterIcon = UICreate.createUIAtlasImage(this.content, "login", "loginBtn", 0, -210, 155, 55);
		this.enterIcon.addClickFuntion(new UIEventListener.VoidDelegate(this.onEnterClick));
		this.enterIcon.setDepth(1);
		TextField textField = UICreate.createLabel(this.content, LanUtil.getValue(123603), 0, -210, 200, 30, 26);
		textField.setDepth(2);
		textField.pivot = UIWidget.Pivot.Center;
		textField.color = new Color(0.45490196f, 0.17254902f, 0f, 1f);
		this.serverNameBg = UICreate.createUIAtlasImage(this.content, "login", "selectServerBg", 0, -127, 340, 50);
		this.serverNameBg.addClickFuntion(new UIEventListener.VoidDelegate(this.onServerNameClick));
		this.serverNameBg.setDepth(1);
		this.serverItem = new ServerSelectItem(this.content);
		this.serverItem.setLocation(-145f, -127f);
		TextField textField2 = UICreate.createLabel(this.content, LanUtil.getValue(123607), 160, -127, 200, 30, 24);
		textField2.setDepth(2);
		textField2.pivot = UIWidget.Pivot.Right;
		textField2.color = new Color(0.9843137f, 0.8980392f, 0.32941177f, 1f);
		textField2.effectColorStr = "4278392613";
		textField2.effectStyle = (int)UILabel.Effect.Shadow;
		// The list loads asynchronously. Until loadServerComplete runs, serverData stays null and
		// onServerNameClick does nothing.
		this.loadServerList();
		MsgUtil.addEventListener("SELECTE_SERVER", new MsgUtil.funcDelegate(this.onSelectedServer));
		MsgUtil.addEventListener("SERVER_ENTER_CLCIK", new MsgUtil.funcDelegate(this.onServerEnterClick));
		MsgUtil.callFunc("WIN_SHOW_HIDE", new object[]
		{
			WinParam.getWinParam("StartWindow", 2)
		});
	}

	private void loadServerList()
	{
		LogManager.getInstance().showLog("loadServerList:" + ServerConfig.serverURL);
	    // Appends the current tick count so each request URL differs from earlier ones.
	    string url = ServerConfig.serverURL + "&tick=" + DateTime.Now.Ticks;
		LoadManager.getInstance().LoadJson(url, new DownCompleteDelegate(this.loadServerComplete), null, new ErrorDelegate(this.loadServerError), null, 300);
	}

	private void loadServerComplete(LoadRequest lr, object paramObj)
	{
		// The JSON resource is fetched under a key and returned under the same key after parsing.
		JsonLoadParam jsonLoadParam = LoadManager.getInstance().getResource(lr, "loadServerComplete") as JsonLoadParam;
		this.setServerListData(jsonLoadParam.jsonObj);
		LoadManager.getInstance().returnResource(jsonLoadParam, "loadServerComplete", false);
		// bShowAnnouncement is set only when an announcement response arrives. After that, later
		// loads of this window skip the fetch.
		if (!GlobalVar.bShowAnnouncement)
		{
			this.loadAnnouncement();
		}
	}

	private void loadAnnouncement()
	{
		// Builds the notice query from the center server, channel, current server sign, program
		// version and market.
		string url = string.Concat(new object[]
		{
			"http://",ServerConfig.center_server,"/hhsy/center/api.php?r=notice",
			"&channel=",
			ServerConfig.channel,
			"&server=",
			ServerConfig.sign,
			"&version=",
			Version.PROGRAM_VERSION,
			"&package=",
			ServerConfig.market
		});
		LoadManager.getInstance().LoadJson(url, new DownCompleteDelegate(this.loadAnnouncementComplete), null, null, null, 300);
	}

	private void loadAnnouncementComplete(LoadRequest lr, object paramObj)
	{
		// The flag is set before the content is checked, so an empty or missing notice still
		// counts as shown.
		GlobalVar.bShowAnnouncement = true;
		JsonLoadParam jsonLoadParam = LoadManager.getInstance().getResource(lr, "annou") as JsonLoadParam;
		Dictionary<string, object> jsonObj = jsonLoadParam.jsonObj;
		// The window opens only for non-empty content, which is wrapped in a label color tag.
		if (jsonObj != null && jsonObj.ContainsKey("content") && jsonObj["content"] != null)
		{
			string text = jsonObj["content"].ToString();
			if (!(text == ""))
			{
				text = "[192e41]" + text + "[-]";				
				
				MsgUtil.callFunc("WIN_SHOW_HIDE", new object[]
				{
					WinParam.getWinParam("AnnouncementWindow", 1, text)
				});
				
			}
		}
		LoadManager.getInstance().returnResource(jsonLoadParam, "annou", false);
	}

	private void setServerListData(Dictionary<string, object> obj)
	{
		this.serverData = new ServerListData();
		this.serverData.readFromJson(obj);
		// The default goes through the same path as a user pick, so the row and the shared
		// selection update together. A null result clears the selection, and setData ignores it.
		this.onSelectedServer(this.serverData.getDefaultServer());
	}

	private void onSelectedServer(object obj)
	{
		// A payload that is not a OneServerData becomes null through the as cast.
		ServerListData.selectServerData = (obj as OneServerData);
		this.serverItem.setData(ServerListData.selectServerData);
	}

	private void loadServerError(LoadRequest lr)
	{
	}

	private void onServerEnterClick(object obj)
	{
		this.onEnterClick(null);
	}

	/// <summary>
	/// Time of the last accepted enter attempt. It starts at -10, so the first click always clears
	/// the 3-second check.
	/// </summary>
	private float lastTime = -10f;

	/// <summary>
	/// Checks in order for a selected server, a bound Lua manager and the throttle, then branches
	/// on server state. The flag is saved before the throttle, so a throttled click still remembers
	/// the chosen server.
	/// </summary>
	private void onEnterClick(GameObject go)
	{
		OneServerData oneServerData = ServerListData.selectServerData;
		if (oneServerData == null)
		{
			OperateAlert.show(LanUtil.getValue(123611));
		}
		else if (!LuaManager.getInstance().isBind)
		{
			OperateAlert.show(LanUtil.getValue(10028));
		}
		else
		{
            PlayerPrefs.SetString("selectServer", oneServerData.flag);
		    // Ignores clicks within 3 seconds of the last accepted one. For example, a click at
		    // 5.0s after one at 3.5s returns here.
		    if (Time.realtimeSinceStartup - lastTime < 3)
		    {
                return;
		    }
            lastTime = Time.realtimeSinceStartup;
            AudioUtil.playBeginClickBtnSound();
			// Status -1 shows one fixed tip. A full server shows another, and max_online 0 means
			// no cap. Status 0 shows the server's own text.
			if (oneServerData.status == -1)
			{
                TipsData tipsData = new TipsData();
                tipsData.des = LanUtil.getValue(10007);
                tipsData.subName = LanUtil.getValue(10008);
                MsgUtil.callFunc("WIN_SHOW_HIDE", new object[] { WinParam.getWinParam("TipsWindow", 1, tipsData) });
			}
			else
			{
                int maxOnline = oneServerData.max_online;
                if (oneServerData.online >= maxOnline && maxOnline != 0)
                {
                    TipsData tipsData = new TipsData();
                    tipsData.des = LanUtil.getValue(10009);
                    tipsData.subName = LanUtil.getValue(10008);
                    MsgUtil.callFunc("WIN_SHOW_HIDE", new object[] { WinParam.getWinParam("TipsWindow", 1, tipsData) });
                }
                else if (oneServerData.status == 0)
                {
                    TipsData tipsData = new TipsData();
                    tipsData.des = oneServerData.text;
                    tipsData.subName = LanUtil.getValue(10008);
                    MsgUtil.callFunc("WIN_SHOW_HIDE", new object[] { WinParam.getWinParam("TipsWindow", 1, tipsData) });
                }
                else
                {
					//dns解析
					string domain = oneServerData.domain;
					// With a domain, the first resolved address becomes the gateway. A
					// SocketException or an empty result falls back to server_addr.
					// Dns.GetHostAddresses blocks the calling thread while it resolves.
					if(domain != null && domain != "")
					{
						IPAddress[] ipAddress = null;
						try{
							ipAddress = System.Net.Dns.GetHostAddresses(domain);
						}catch(System.Net.Sockets.SocketException){
							ipAddress = null;
						}

						if(ipAddress == null || ipAddress.Length == 0)
						{
							LoginData.gatewayIP = oneServerData.server_addr;
						}
						else 
						{
							LoginData.gatewayIP = ipAddress[0].ToString();
						}
					}
					else
					{
						LoginData.gatewayIP = oneServerData.server_addr;
					}
                    SDKPlatform.analytical(null);
                    LoginData.gatewayPort = oneServerData.server_port;
                    // Flag and sign are assigned crosswise. ServerConfig.flag takes the server's
                    // sign, and ServerConfig.sign takes its flag, which is saved as selectServer
                    // for getDefaultServer to match against flag.
                    ServerConfig.flag = oneServerData.sign;
                    ServerConfig.time = oneServerData.tick.ToString();
                    ServerConfig.sign = oneServerData.flag;
                    ServerConfig.serverId = oneServerData.sort;
					ServerConfig.serverName = oneServerData.name;
					PlayerPrefs.SetString("selectServer", ServerConfig.sign.ToString());
                    PlayerPrefs.GetString("selectServer");		
                    // Shows a busy indicator, then requests the proxy connection, which uses the
                    // gateway values set above.
                    MsgUtil.callFunc("WIN_SHOW_HIDE", new object[] { WinParam.getWinParam("ActivityIndicatorWindow", 1) });
                    MsgUtil.callFunc("SERVER_PROXY_CONNECT");
                }
			}
		}
	}

	private void onServerNameClick(GameObject go)
	{
		// Does nothing until the server list has loaded.
		if (this.serverData == null)
		{
			return;
		}
		MsgUtil.callFunc("WIN_SHOW_HIDE", new object[]
		{
			WinParam.getWinParam("ServerListWindow", 1, this.serverData)
		});
	}

	private void onAnnClick(GameObject go)
	{
		MsgUtil.callFunc("WIN_SHOW_HIDE", new object[]
		{
			WinParam.getWinParam("AnnouncementWindow", 1)
		});
	}

	private void onBackClick(GameObject go)
	{
		MsgUtil.callFunc("WIN_SHOW_HIDE", new object[]
		{
			WinParam.getWinParam("StartWindow", 1)
		});
		// Goes back to StartWindow and hides this window.
		hide();
	}
}
