/*
 * Renders one zone tab in ServerListWindow's title list. A tab shows the zone name, and switches
 * to a selected look when its zone equals ServerListData.selectTitleIdx. Clicking an unselected
 * tab raises SELECTE_SERVER_INDEX with its zone number, which makes the window reload the server
 * grid.
 */
using UnityEngine;
public class ServerTitleItem : DragListCell
{
    AtlasImage bg;
    TextField txt;

    bool _bSelected;

    public ServerTitleItem(GameObject go)
        : base(go)
    {
    }

    protected override void buildShowItem()
    {
        base.buildShowItem();
        bg = UICreate.createUIAtlasImage(content, "login", "serverList_tabNormal", 0, 0, 0, 0);
        bg.SetDimensions(190, 60);
        bg.setDepth(1);
        
        txt = UICreate.createLabel(content, "", 0, 0, 190, 30, 24);
        txt.colorStr = "4279840319";
        txt.setDepth(2);
        txt.pivot = UIWidget.Pivot.Center;
    }

    protected override void doSetData(object obj)
    {
        base.doSetData(obj);
        // Data must be a ServerButtinListData, whose name becomes the tab label.
        txt.text = (obj as ServerButtinListData).name;
    }

    public override void updateSelected()
    {
        if (_data != null && (_data as ServerButtinListData).zone == ServerListData.selectTitleIdx)
        {
            bg.setAltas("login", "serverList_tabSelected");
            txt.colorStr = "4287052300";
            _bSelected = true;
        }
        else
        {
            bg.setAltas("login", "serverList_tabNormal");
            txt.colorStr = "4279840319";
            _bSelected = false;
        }
    }

    public override void onCellClick()
    {
        base.onCellClick();
        // A tab that is already selected sends nothing, so the same zone is not requested again.
        if (!_bSelected)
        {
            MsgUtil.callFunc(EventsDefine.SELECTE_SERVER_INDEX, (_data as ServerButtinListData).zone);
        }
    }
}
