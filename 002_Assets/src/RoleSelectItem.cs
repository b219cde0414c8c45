/*
 * Draws one role slot on the role-selection screen. An empty slot shows an add icon; a filled slot
 * shows the role's name, level and a career icon. A slot switches between a normal look and an
 * enlarged selected look. SelectRoleWindow hands each slot its role data and asks each slot
 * whether it holds the chosen role id. Slot clicks go back to the window through the
 * SELECTE_ROLEDATA_UPDATE event.
 */
using UnityEngine;
using Proto;
public class RoleSelectItem : DisplayObject
{
    AtlasImage bg;
    AtlasImage addImg;
    TextField nameTxt;
    TextField lvlTxt;
    AtlasImage nameBg;

    /// <summary>
    /// Written only by setSelected; onItemClick reads it so that clicking the slot that is already
    /// selected raises no event.
    /// </summary>
    bool _bSelected;
    ProtoRoleData roleData;
    public RoleSelectItem(GameObject go)
        : base(go)
    {
        buildShowItem();
    }
    protected override void buildShowItem()
    {
        base.buildShowItem();

        nameBg = UICreate.createUIAtlasImage(content, "login", "createRole_selectbg", 0, 0, 0, 0);
        nameBg.setDepth(3);
        nameBg.setLocation(98, 0);
        nameBg.addClickFuntion(onItemClick);

        bg = UICreate.createUIAtlasImage(content, "login", "createRoleBtn_normal", 0, 0, 0, 0);
        bg.SetDimensions(84, 84);
        bg.setDepth(4);
        bg.addClickFuntion(onItemClick);

        addImg = UICreate.createUIAtlasImage(content, "login", "createRole_addBtn", 0, 0, 0, 0);
        addImg.SetDimensions(45, 45);
        addImg.setDepth(5);

        nameTxt = UICreate.createLabel(content, "", 53, 10, 250, 30, 20);
        nameTxt.pivot = UIWidget.Pivot.Left;
        nameTxt.colorStr = "4290109439";
        nameTxt.depth = 5;

        lvlTxt = UICreate.createLabel(content, "", 55, -12, 250, 30, 20);
        lvlTxt.pivot = UIWidget.Pivot.Left;
        lvlTxt.colorStr = "4290109439";
        lvlTxt.depth = 5;
    }

    public void setRoleData(ProtoRoleData obj)
    {
        roleData = obj;
        if (roleData != null)
        {
            nameTxt.text = roleData.name;
            lvlTxt.text = "Lv." + roleData.level;
            nameBg.setEnable(true);
            // Re-applies the stored highlight, which swaps the add icon for the career icon of
            // this role.
            setSelected(_bSelected);
        }
        else
        {
            nameTxt.text = "";
            lvlTxt.text = "";
            nameBg.setEnable(false);
            // With no role the add icon has to be restored here, because setSelected changes
            // addImg only when roleData is set.
            addImg.setAltas("login", "createRole_addBtn");
            addImg.SetDimensions(45, 45);
        }
    }

    public bool checkSelectedByRoleId(long roleId)
    {
        if (roleData == null)
        {
            setSelected(false);
        }
        else
        {
            // The match result is stored in _bSelected and also returned, so the caller updates
            // its own per-slot flag with the same call.
            setSelected(roleData.role_id.Equals(roleId));
        }
        return _bSelected;
    }

    public void setSelected(bool val)
    {
        _bSelected = val;
        if (_bSelected)
        {
            bg.setAltas("login", "createRoleBtn_selected");
            bg.SetDimensions(104, 103);
            if (roleData != null)
            {
                // The icon name is built from the career number: career 2 gives
                // createRole_selected_2 at 90x90, or createRole_normal_2 at 84x84 when unselected.
                addImg.setAltas("login", "createRole_selected_" + roleData.career);
                addImg.SetDimensions(90, 90);
            }
        }
        else
        {
            bg.setAltas("login", "createRoleBtn_normal");
            bg.SetDimensions(84, 84);
            if (roleData != null)
            {
                addImg.setAltas("login", "createRole_normal_" + roleData.career);
                addImg.SetDimensions(84, 84);
            }
        }
    }

    void onItemClick(GameObject go)
    {
        if (!_bSelected)
        {
            // roleData is null for an empty slot, and the window treats a null payload as a
            // request to open role creation.
            MsgUtil.callFunc(EventsDefine.SELECTE_ROLEDATA_UPDATE, roleData);
        }
    }
}
