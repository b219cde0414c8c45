/*
 * Shows short floating notices in two lanes, bottom centre and bottom left. doShowData queues each
 * incoming MsgStruct by its showpos. A frame timer, started in buildShowItem and removed in
 * dispose, moves at most one queued message per lane per tick into a pooled OperateAlerItem. Each
 * item then runs a fixed fade-in, hold and fade-out timeline, is stacked by its position in its
 * lane's active list, and returns to the pool when finished.
 */
using System.Collections.Generic;
using UnityEngine;
public class OperateAlertWindow:Window
{
    public OperateAlertWindow()
    {
        _showBg = false;
        _showClose = false;
        _isModel = false;
        _showBlackMask = false;
        _layer = 6500;
        bottomItemList = new List<OperateAlerItem>();
        leftBottomItemList = new List<OperateAlerItem>();
        bottomStructList = new List<MsgStruct>();
        leftBottomStructList = new List<MsgStruct>();
        pools = new List<OperateAlerItem>();
    }

    public override void dispose()
    {
        base.dispose();
        FrameTimerManager.getInstance().removeCallback(onEnterFrame);
    }

    /// <summary>
    /// Hidden items waiting for reuse. getOneItem takes from the front, and returnOneItem appends
    /// to the end.
    /// </summary>
    List<OperateAlerItem> pools;

    /// <summary>
    /// Active items per lane, newest at index 0; the list index decides stack height.
    /// </summary>
    List<OperateAlerItem> bottomItemList;
    List<OperateAlerItem> leftBottomItemList;
    List<MsgStruct> bottomStructList;
    List<MsgStruct> leftBottomStructList;

    float lastTopTime = 0;
    float lastBottomTime = 0;
#region setup
    protected override void buildShowItem()
    {
		base.buildShowItem();
		gameObject.name = "OperateAlertWindow";
        FrameTimerManager.getInstance().add("onEnterFrame",enterFrame_delay, onEnterFrame, -1, null, 10);
    }
    private int bottomstartX
    {
        get { return 0; }
    }
    private int bottomstartY
    {
        // Baseline Y, measured up from the screen bottom. Example: with V_height 720, the bottom
        // lane starts at -360 + 155 = -205 and the left lane at -245, 200 to the right of centre.
        get { return -MainWinDefine.V_height / 2 + 155; }
    }
    private int leftBottomStartY
    {
        get { return -MainWinDefine.V_height / 2 + 115; }
    }
    private int leftBottomStartX
    {
        get { return 200; }
    }

    /// <summary>
    /// Reuses a pooled item when one exists and re-enables it. Otherwise it builds a new one under
    /// the window content with font size 18, which setData later overrides.
    /// </summary>
    private OperateAlerItem getOneItem()
    {
        OperateAlerItem item;
        if (pools.Count > 0)
        {
            item = pools[0];
            item.setEnable(true);
            pools.RemoveAt(0);
            return item;
        }
        item = new OperateAlerItem(content, 18);
        return item;
    }
    private void returnOneItem(OperateAlerItem item)
    {
        item.setEnable(false);
        pools.Add(item);
    }
    private const float enterFrame_delay = 0.01f;
    private void onEnterFrame(float deltaTime = 0)
    {
        MsgStruct data;
        OperateAlerItem item;
        // A new bottom notice starts at most every 0.4 seconds and a left-bottom one every 0.1
        // seconds, so bursts queue up and drain one at a time.
        if (bottomStructList.Count > 0 && Time.realtimeSinceStartup - lastBottomTime > 0.4f)
        {
            lastBottomTime = Time.realtimeSinceStartup;
            data = bottomStructList[0];
            item= getOneItem();
            item.setData(data.msg, bottomstartX, bottomstartY, Time.realtimeSinceStartup, data.bgStyle, data.fontSize, data.applyGradient, data.topColor, data.bottomColor, data.effectStyle, data.effectColor, data.space,data.pivot);
            bottomStructList.RemoveAt(0);
            // Inserting at the front gives the newest item index 0 and pushes older ones one
            // spacing step further along.
            bottomItemList.Insert(0, item);
        }
        int i = 0;
        // Finished items return to the pool and are removed from the list. ii steps back so the
        // item shifted into that slot is not skipped. i counts only live items, so the stack has
        // no gaps.
        for (int ii = 0; ii < bottomItemList.Count; ii++)
        {
            if (bottomItemList[ii].isEnd)
            {
                returnOneItem(bottomItemList[ii]);
                bottomItemList.RemoveAt(ii);
                ii--;
                continue;
            }
            bottomItemList[ii].update(i);
            i++;
        }
        
        if (leftBottomStructList.Count > 0 && Time.realtimeSinceStartup - lastTopTime > 0.1f)
        {
            lastTopTime = Time.realtimeSinceStartup;
            data = leftBottomStructList[0];
            item = getOneItem();
            item.setData(data.msg, leftBottomStartX, leftBottomStartY, Time.realtimeSinceStartup, data.bgStyle, data.fontSize, data.applyGradient, data.topColor, data.bottomColor, data.effectStyle, data.effectColor, data.space, data.pivot);
            leftBottomStructList.RemoveAt(0);
            leftBottomItemList.Insert(0, item);
        }
        i = 0;
        for (int ii = 0; ii < leftBottomItemList.Count; ii++)
        {
            if (leftBottomItemList[ii].isEnd)
            {
                returnOneItem(leftBottomItemList[ii]);
                leftBottomItemList.RemoveAt(ii);
                ii--;
                continue;
            }
            leftBottomItemList[ii].update(i);
            i++;
        }
    }
#endregion
    protected override void doShowData(object val)
    {
        base.doShowData(val);
        // Null data triggers only the base behaviour. A showpos other than the two lane constants
        // is dropped.
        if (val == null)
            return;
        MsgStruct data = (MsgStruct)val;
        if (data.showpos == OperateAlert.LEFT_BUTTOM_POS)
        {
            checkAdd(leftBottomStructList, data);
        }
        else if (data.showpos == OperateAlert.BOTTOM_POS)
        {
            checkAdd(bottomStructList, data);
        }
    }

    private void checkAdd(List<MsgStruct> list,MsgStruct msg)
    {
        bool add = true;
        if (add)
        {
            list.Add(msg);
        }
        // Pending messages beyond 10 are discarded from the front, so an 11th queued notice
        // removes the oldest before it is ever shown.
        while (list.Count > 10)
        {
            list.RemoveAt(0);
        }
        
    }
}

class OperateAlerItem : DisplayObject
{
    /// <summary>
    /// Timeline in seconds from showTime: fade in until 0.2, hold until 1.3, fade out and rise
    /// until 1.5. After 1.5, isEnd is true.
    /// </summary>
    const float DELAY = 1.5f;
    const float SHOW_TIME = 0.2f;
    const float SHOWING_TIME = 1.3f;
    const float HIDE_TIME = 0.2f;
    int startPosX;
    TextField txt;
    AtlasImage bgSp;

    int _size;
    float _showTime = 0;
    int _startPos = 0;
    int _targetPos = 0;
    int _curPos = 0;

    int space = 40;

    public OperateAlerItem(GameObject go,int size = 18):base(go)
    {
        _size = size;
        buildShowItem();
    }
    protected override void buildShowItem()
    {
        base.buildShowItem();
        txt = UICreate.createLabel(content,"label",0,0,100,30,fontSize:20);
        txt.pivot = UIWidget.Pivot.Center;
        txt.fontSize = _size;
        txt.overflowMethod = UILabel.Overflow.ResizeFreely;
        txt.setLocation(0, 0, 0);
        txt.setDepth(2);
        bgSp = UICreate.createUIAtlasImage(content, "iconantlas2", "xxpzdi", 0, 0, 0, 0);
        bgSp.pivot = UIWidget.Pivot.Center;
        bgSp.name = "txtBG";
        bgSp.setDepth(1);
        bgSp.setLocation(0, 0, 0);
    }
    public void update(int index)
    {
        float time = Time.realtimeSinceStartup - _showTime;
        // Items at index 4 or more (the fifth newest onward) jump to the fade-out phase by moving
        // their start time back.
        if (index > 3)
        {
            if (time < SHOWING_TIME)
            { 
                _showTime = Time.realtimeSinceStartup - SHOWING_TIME;
                time = SHOWING_TIME;
            }
        }
            
        float alpha = 0;
        if (time < SHOW_TIME)
        {
            _targetPos = _startPos + index * space;
            alpha = time / SHOW_TIME;
            updateAlpha(alpha);
        }
        else if (time < SHOWING_TIME)
        {
            updateAlpha(1);
            _targetPos = _startPos + index * space;
        }
        else if (time < DELAY)
        {
            // During fade-out the target rises 50 further and alpha falls linearly. Example: at
            // 1.4 seconds, alpha is 1 - 0.1 / 0.2 = 0.5.
            _targetPos = _startPos + 50 + index * space;
            alpha = 1 - (time - SHOWING_TIME) / HIDE_TIME;
            updateAlpha(1 - (time - SHOWING_TIME) / HIDE_TIME);
        }
        // Moves 20% of the remaining distance per update, truncated to int. Example: from -255
        // toward -205, the next position is -245.
        _curPos = (int)( _curPos + (_targetPos - _curPos) * 0.2f);
        setLocation(startPosX, _curPos);
    }
    /// <summary>
    /// str:显示字符串,
    /// startPosX:起始x位置,
    /// startPosY:起始y位置,
    /// showTime:显示起始时间，用于计算位置不同的排列,
    /// bg:底色图标名称,
    /// frontSize:字体大小,
    /// applyGradient:是否有渐变效果,
    /// topColor:渐变顶部色,
    /// bottomColor:底部色,
    /// effectStyle:描边样式,
    /// effectColor:描边颜色,
    /// </summary>
    public virtual void setData(string str, int startPosX, int startPosY,float showTime, string bg = null ,int frontSize = 18, int applyGradient = 0,string topColor = "",string bottomColor = "",int effectStyle = 0,string effectColor = "",int space = 40, UIWidget.Pivot p = UIWidget.Pivot.Center)
    {
        this.space = space;
        this.startPosX = startPosX;
        txt.mainContent.transform.localRotation = Direction2D.ZERO;
        bgSp.mainContent.transform.localRotation = Direction2D.ZERO;
        txt.text = str;
        txt.pivot = p;
        txt.fontSize = frontSize;
        txt.applyGradient = applyGradient;
        txt.setLocation(0, 0, 0);
        if (applyGradient == 1)
        {
            txt.gradientTop = topColor;
            txt.gradientBottom = bottomColor;
        }
        txt.effectStyle = effectStyle;
        if (effectStyle != 0)
        {
            txt.effectColorStr = effectColor;
            txt.setEffectDistance(1, 1);
        }
        _showTime = showTime;
        _startPos = startPosY;
        // Starts 50 below its lane baseline, so the first updates slide it up into place.
        _curPos = startPosY - 50;
        if (bg != null)
        {
            bgSp.setEnable(true);
            bgSp.setAltas("iconantlas2", bg);
            // The background is sized after the text and font are set, so it fits the new text
            // with 120 extra width and 20 extra height.
            bgSp.SetDimensions(txt.width + 120, txt.height + 20);
        }
        else
        {
            bgSp.setEnable(false);
        }
        setLocation(startPosX, _curPos);
    }
    protected virtual void updateAlpha(float value)
    {
        txt.alpha = value;
        bgSp.alpha = value; 
    }
    public bool isEnd
    {
        get
        {
            return Time.realtimeSinceStartup - _showTime > DELAY;
        }
    }
}
