/*
 * Renders one server cell in the server list DragList. A cell shows the server name, a state icon
 * and an optional text badge, and is highlighted when its server is the globally selected one.
 * Clicking an unselected cell raises SELECTE_SERVER with its data. ServerListWindow then stores
 * that server and refreshes the highlight of every cell.
 */
using UnityEngine;

public class ServerListItem : DragListCell {
    AtlasImage bg;
    AtlasImage signBg;
    TextField signTxt;
    AtlasImage statusIcon;
    TextField txt;

    /// <summary>
    /// Set by updateSelected; onCellClick reads it, so clicking the server that is already selected
    /// sends nothing.
    /// </summary>
    bool _bSelected;
    public ServerListItem(GameObject go)
        : base(go)
    {
    }

    protected override void buildShowItem()
    {
        
        base.buildShowItem();
        bg = UICreate.createUIAtlasImage(content, "login", "serverList_itemNormalBg", 0, 0, 0, 0);
        bg.SetDimensions(345, 110);
        bg.setDepth(1);

        signBg = UICreate.createUIAtlasImage(content, "login", "serverList_signBg", 0, 0, 0, 0);
        signBg.SetDimensions(70, 70);
        signBg.setDepth(2);
        signBg.setLocation(-137, 19);

        signTxt = UICreate.createLabel(content, "", -159, 28, 300, 30, 24);
        signTxt.setDepth(3);
        signTxt.effectStyle = (int)UILabel.Effect.Shadow;

        statusIcon = UICreate.createUIAtlasImage(content, "login", "server_status_1", 0, 0, 0, 0);
        statusIcon.SetDimensions(30, 30);
        statusIcon.setDepth(2);
        statusIcon.setLocation(-110, 0);
        txt = UICreate.createLabel(content, "", -83, 0, 250, 30, 24);
        txt.colorStr = "4280175220";
        txt.setDepth(2);
    }

    protected override void doSetData(object obj)
    {
        base.doSetData(obj);
        // Null data leaves the previous labels and icons unchanged.
        if (obj == null)
        {
            return;
        }
        OneServerData dt = obj as OneServerData;
        txt.text = dt.name;
        string stateStr = dt.getState();
        // The badge appears only when getState returns non-empty text; otherwise the text is
        // cleared and the badge background is hidden.
        if (stateStr != null && stateStr != "")
        {
            signTxt.text = stateStr;
            signBg.setEnable(true);
        }
        else
        {
            signTxt.text = "";
            signBg.setEnable(false);
        }
        statusIcon.setAltas("login", dt.getStateIcon());
    }

    public override void updateSelected()
    {
        // Servers are matched by name against the static ServerListData.selectServerData, not by
        // object identity.
        if (_data != null && ServerListData.selectServerData != null && (_data as OneServerData).name == ServerListData.selectServerData.name)
        {
            bg.setAltas("login", "serverList_itemSelectedBg");
            txt.colorStr = "4287052300";
            _bSelected = true;
        }
        else
        {
            bg.setAltas("login", "serverList_itemNormalBg");
            txt.colorStr = "4280175220";
            _bSelected = false;
        }
    }

    public override void onCellClick()
    {
        base.onCellClick();
        if (!_bSelected)
        {
            MsgUtil.callFunc(EventsDefine.SELECTE_SERVER, _data);
        }
    }
}
