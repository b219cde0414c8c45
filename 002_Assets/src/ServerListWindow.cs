/*
 * Shows the server picker, with a list of zone tabs (ServerTitleItem cells), a grid of servers
 * (ServerListItem cells) for the chosen zone, a status legend and an enter button. Window data is
 * a ServerListData, from which doShowData picks a starting zone and fills both lists. Tab clicks
 * return as SELECTE_SERVER_INDEX and reload the grid. Server clicks return as SELECTE_SERVER and
 * update the static selection, which both cell types read from ServerListData. The enter button
 * hides the window and raises SERVER_ENTER_CLCIK.
 */
using UnityEngine;
using System.Collections.Generic;

public class ServerListWindow : Window
{
    DragList dragList;
    DragList titleList;

    AtlasImage enterBtn;

    ServerListData serverListData;

    /// <summary>
    /// Zone currently shown in the server grid. It starts at -999 so that the first setSelectIndex
    /// call never matches and always loads a list.
    /// </summary>
    int _selectIdx = -999;
    public ServerListWindow()
    {
        winWidth = 1102;
        winHeight = 623;
        _showBg = false;
        _showClose = false;
        _isModel = false;
    }

    public override void dispose()
    {
        base.dispose();
        
        dragList.dispose();
        // Removes both listeners that buildShowItem added.
        MsgUtil.removeEventListener(EventsDefine.SELECTE_SERVER, onSelectedServer);
        MsgUtil.removeEventListener(EventsDefine.SELECTE_SERVER_INDEX, onSelectIndex);
    }

    protected override void buildShowItem()
    {
        base.buildShowItem();

        AtlasImage closeBg = UICreate.createUIAtlasImage(content, "login", "serverListCloseBg", 0, 0, 0, 0);
        closeBg.SetDimensions(21, 137);
        closeBg.setDepth(2);
        closeBg.setLocation(winWidth / 2 - 45, winHeight / 2 - 124);

        btnClose = UICreate.createUIAtlasImage(content, "login", "serverListCloseBtn", 0, 0, 0, 0);
        btnClose.SetDimensions(66, 66);
        btnClose.addClickFuntion(onClose);
        btnClose.setLocation(winWidth / 2 - 45, winHeight / 2-101);
        btnClose.depth = 3;

        maskBg = UICreate.createUIAtlasImage(content, "login", "announcementBlackBg", 0, 0, 0, 0);
        maskBg.setDepth(-10);
        maskBg.SetDimensions(4000, 4000);
        maskBg.alpha = maskBgAlpha;
        maskBg.addClickFuntion(OnWindowPress);

        Image bg = UICreate.createImage(content, "/images/loading/selectServerWindowBg.png", 0, 0, 0, 0);
        bg.setDepth(-1);

        // Server grid; it receives the ServerListItem type so that the list builds its own cells.
        dragList = new DragList(content, new Vector4(175, -148, 700, 410), DragContainer.Horizontal);
        dragList.setLocation(-69, 143);
        dragList.setListCell(typeof(ServerListItem), 115, 350, 2);

        // Legend: four status icons, each followed by its text label.
        AtlasImage img = UICreate.createUIAtlasImage(content, "login", "server_status_4", 0, 0, 0, 0);
        img.SetDimensions(30, 30);
        img.setDepth(2);
        img.setLocation(-220, -255);
        TextField txt = UICreate.createLabel(content, LanUtil.getValue(123612), -201, -255, 250, 30, 24);
        txt.colorStr = "4280175220";
        txt.setDepth(2);
        img = UICreate.createUIAtlasImage(content, "login", "server_status_2", 0, 0, 0, 0);
        img.SetDimensions(30, 30);
        img.setDepth(2);
        img.setLocation(-115, -255);
        txt = UICreate.createLabel(content, LanUtil.getValue(123613), -97, -255, 250, 30, 24);
        txt.colorStr = "4280175220";
        txt.setDepth(2);
        img = UICreate.createUIAtlasImage(content, "login", "server_status_0", 0, 0, 0, 0);
        img.SetDimensions(30, 30);
        img.setDepth(2);
        img.setLocation(-10, -255);
        txt = UICreate.createLabel(content, LanUtil.getValue(123622), 9, -255, 250, 30, 24);
        txt.colorStr = "4280175220";
        txt.setDepth(2);
        img = UICreate.createUIAtlasImage(content, "login", "server_status_-1", 0, 0, 0, 0);
        img.SetDimensions(30, 30);
        img.setDepth(2);
        img.setLocation(115, -255);
        txt = UICreate.createLabel(content, LanUtil.getValue(123614), 134, -255, 250, 30, 24);
        txt.colorStr = "4280175220";
        txt.setDepth(2);

        txt = UICreate.createLabel(content, LanUtil.getValue(123609), -375, 190, 250, 30, 24);
        txt.colorStr = "4280175220";
        txt.setDepth(2);
        txt.pivot = UIWidget.Pivot.Center;
        
        enterBtn = UICreate.createUIAtlasImage(content, "login", "announcementSureBtn", 340, -255, 155, 55);
        enterBtn.addClickFuntion(onEnterBtnClick);
        enterBtn.setDepth(1);

        txt = UICreate.createLabel(content, LanUtil.getValue(123603), 340, -255, 200, 30, 26);
        txt.setDepth(2);
        txt.pivot = UIWidget.Pivot.Center;
        txt.color = new Color(0.45490196f, 0.17254902f, 0f, 1);

        titleList = new DragList(content, new Vector4(0, -190, 190, 440), DragContainer.Horizontal);
        titleList.setLocation(-375, 135);
        titleList.setListCell(typeof(ServerTitleItem), 65, 190, 1);

        // Both listeners are removed in dispose.
        MsgUtil.addEventListener(EventsDefine.SELECTE_SERVER, onSelectedServer);
        MsgUtil.addEventListener(EventsDefine.SELECTE_SERVER_INDEX, onSelectIndex);

        // Opening the server list hides the start and login windows.
        MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam(WinDefine.StartWindow, WinShowHideState.Hide));
        MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam(WinDefine.LoginWindow, WinShowHideState.Hide));
    }

    void updateTitleList()
    {
        // Nothing happens until the data has at least one zone.
        if (serverListData != null && serverListData.allZoneList.Count > 0)
        {
            // Starting zone rules: the first zone entry when myServerList has servers; otherwise
            // the zone of the already selected server; otherwise the last zone entry. For example,
            // with no own servers, no selection and zones 1, 2 and 3, the window starts on zone 3.
            if (serverListData.myServerList.Count > 0)
            {
                ServerListData.selectTitleIdx = (serverListData.allZoneList[0] as ServerButtinListData).zone;
            }
            else
            {
                if (ServerListData.selectServerData != null)
                {
                    ServerListData.selectTitleIdx = ServerListData.selectServerData.zone;
                }
                else
                {
                    ServerListData.selectTitleIdx = (serverListData.allZoneList[serverListData.allZoneList.Count - 1] as ServerButtinListData).zone;
                }
            }
            // The tabs receive the full zone list, then the grid loads the chosen zone.
            titleList.setArrayData(serverListData.allZoneList);
            setSelectIndex(ServerListData.selectTitleIdx);
        }
    }
    void onSelectIndex(object obj)
    {
        // The zone arrives as an object (ServerTitleItem sends an int) and is parsed from its
        // string form. The tab highlights are refreshed before the grid reloads.
        ServerListData.selectTitleIdx = int.Parse(obj.ToString());
        titleList.updateListSelected();
        setSelectIndex(ServerListData.selectTitleIdx);
    }
    void setSelectIndex(int idx)
    {
        if (serverListData == null)
        {
            return;
        }
        // Choosing the zone that is already shown does nothing.
        if (_selectIdx == idx)
        {
            return;
        }
        _selectIdx = idx;
        List < object > list;
        // Index -1 selects the player's own servers. Any other value looks up allServerDic by the
        // zone number as a string, so zone 3 uses the key "3".
        if (_selectIdx == -1)
        {
            list = serverListData.myServerList;
        }
        else
        {
            list = serverListData.allServerDic[idx.ToString()];
        }
        dragList.setArrayData(list);
    }

    void onEnterBtnClick(GameObject go)
    {
        hide();
        MsgUtil.callFunc(EventsDefine.SERVER_ENTER_CLCIK);
    }

    void onSelectedServer(object obj)
    {
        // Stores the clicked server globally, then refreshes the highlight of every cell against
        // it.
        ServerListData.selectServerData = obj as OneServerData;
        dragList.updateListSelected();
    }
    protected override void doShowData(object val)
    {
        base.doShowData(val);
        // Data that is not a ServerListData leaves serverListData null, and updateTitleList then
        // does nothing.
        serverListData = val as ServerListData;
        updateTitleList();
    }
}
