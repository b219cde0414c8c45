/*
 * A confirm dialog driven by a TipsData. doShowData fills in the message and button labels and
 * lays out the buttons by type. Both buttons call back into the same TipsData. Confirm hides the
 * window and then calls onSubClick. Cancel goes through the onClose override, which calls
 * onCancelClick after the base close.
 */
using UnityEngine;

public class TipsWindow : Window
{
    TextField contentTxt;

    AtlasImage contentBg;
    AtlasImage lineSp;

    Button subBtn;
    Button cancelBtn;

    public TipsWindow()
    {
        winWidth = 450;
        winHeight = 312;
        _showBlackMask = true;  
        bgSprite = "winlv3_dikuang";
        this._layer = 4500;
    }

    protected override void buildShowItem()
    {
        base.buildShowItem();

        ////背景图
        contentBg = UICreate.createUIAtlasImage(content, "iconantlas1", "winlv3_bg", 0, 6, 382, 274);
        contentBg.depth = 1;

        lineSp = UICreate.createUIAtlasImage(content, "iconantlas1", "close_line", 208, 82, 0, 0);
        lineSp.setDepth(2);

        btnClose.setDepth(3);
        btnClose.SetDimensions(50, 50);
        btnClose.setLocation(208, 107);


        contentTxt = UICreate.createLabel(content, "", -168, 110, 336, 198, 20);
        contentTxt.pivot = UIWidget.Pivot.TopLeft;
        contentTxt.setLocation(-168, 110);
        contentTxt.depth = 2;
        contentTxt.colorStr = "4279840321";



        //创建按钮
        subBtn = UICreate.createButton(content, "", -80, -77, 120, 40);
        subBtn.addClickFuntion(onSubClick);
        subBtn.depth = 3;
        subBtn.txt.colorStr = "4287516416";

        cancelBtn = UICreate.createButton(content, "", 80, -77, 120, 40);
        cancelBtn.addClickFuntion(onCancelClick);
        cancelBtn.depth = 3;
        cancelBtn.txt.colorStr = "4287516416";
    }

    private void onSubClick(GameObject go)
    {
        // Hides first, then passes the whole TipsData to onSubClick. A null callback just closes
        // the dialog.
        this.hide();
        if ((_data as TipsData).onSubClick != null)
        {
            (_data as TipsData).onSubClick(_data);
        }
    }

    private void onCancelClick(GameObject go)
    {
        // Cancel reuses onClose, so cancelling runs the same code as any other call to onClose.
        onClose(null);
    }

    protected override void onClose(GameObject go)
    {
        base.onClose(go);
        // Runs after the base close, and a null onCancelClick only closes. _data must already hold
        // a TipsData, which doShowData sets.
        if ((_data as TipsData).onCancelClick != null)
        {
            (_data as TipsData).onCancelClick(_data);
        }
    }

    protected override void doShowData(object val)
    {
        base.doShowData(val);
        // val must be a TipsData: another type makes the cast throw, and null fails on the next
        // line.
        _data = (TipsData)val;
        contentTxt.text = (_data as TipsData).des;
        subBtn.label = (_data as TipsData).subName;
        cancelBtn.label = (_data as TipsData).cancelName;

        // type 1 shows both buttons side by side at x -80 and 80. type 2 shows only the confirm
        // button, centred at x 0. Any other type hides both, leaving only the text and the close
        // button.
        if ((_data as TipsData).type == 1)
        {
            subBtn.setLocation(-80, -77);
            cancelBtn.setLocation(80, -77);
            subBtn.setEnable(true);
            cancelBtn.setEnable(true);
        }
        else if ((_data as TipsData).type == 2)
        {
            subBtn.setLocation(0, -77);
            cancelBtn.setLocation(80, -77);
            subBtn.setEnable(true);
            cancelBtn.setEnable(false);
        }
        else
        {
            subBtn.setEnable(false);
            cancelBtn.setEnable(false);
        }
    }
}


public class TipsData
{
    public TipsData()
    { 
    }
    public string des;
    public bool showCheckBox = false;
    /// <summary>
    /// The label getters fall back to a localized string from LanUtil when unset, and assigning
    /// null restores that default.
    /// </summary>
    public string checkBoxStr
    {
        get
        {
            if (_checkBoxStr == null)
            {
                return LanUtil.getValue(107108);
            }
            return _checkBoxStr;
        }
        set
        {
            _checkBoxStr = value;
        }
    }
    string _checkBoxStr;
    public string prefsName;
    /// <summary>
    /// Button layout selector read by TipsWindow.doShowData; it defaults to 1.
    /// </summary>
    public int type = 1;
    public MsgUtil.funcDelegate onSubClick;
    public string subName
    {
        get 
        {
            if (_subName == null)
            {
                return LanUtil.getValue(105029);
            }
            return _subName;
        }
        set
        {
            _subName = value;
        }
    }
    string _subName;
    public MsgUtil.funcDelegate onCancelClick;
    public string cancelName
    {
        get
        {
            if (_cancelName == null)
            {
                return LanUtil.getValue(10016);
            }
            return _cancelName;
        }
        set
        {
            _cancelName = value;
        }
    }
    string _cancelName;
    public int countDown = -1;
    public object data;
}
