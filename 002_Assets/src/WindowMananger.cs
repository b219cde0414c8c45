/*
 * Keeps one shared manager that opens, hides and stacks UI windows by name. moduleDic maps a name
 * either to a System.Type, added as a component on a new object under uiContainer, or to a
 * LuaWindow. A LuaWindow has its module loaded, is bound by the Lua setWindowTable, preloads its
 * atlases and is opened by the Lua openWin. While it waits, loadingLuaWinDic holds 1 during the
 * module load and loadingResWinDic holds an entry during preloading; hiding resets both, so late
 * callbacks do nothing. Shown windows live in showList, which resortLayer orders to set depths and
 * black masks.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using LuaInterface;

public class WindowMananger
{
    public Dictionary<string, object> moduleDic = new Dictionary<string, object>();
    private List<IWindow> showList = new List<IWindow>();
    private Dictionary<string, int> loadingLuaWinDic = new Dictionary<string, int>();
    private Dictionary<string, List<PreLoadData>> preLoadDic = new Dictionary<string, List<PreLoadData>>();
    private Dictionary<string, int> loadingResWinDic = new Dictionary<string, int>();
    private int childIndex = 0;

    private static WindowMananger _instance;

    private int curScreenWidth;
    private int curScreenHeight;
    public static WindowMananger getInstance()
    {
        if (_instance == null)
        {
            _instance = new WindowMananger();
        }
        return _instance;
    }
    [NoToLua]
    public void init()
    {
        // init must run before any window message is handled, since it also starts the screen
        // check and subscribes onWinShowHide.
        PoolManager.registPoolableType(typeof(TextField), 50);
        PoolManager.registPoolableType(typeof(AtlasImage), 200);
        PoolManager.registPoolableType(typeof(Image), 30);
        PoolManager.registPoolableType(typeof(Button), 20);
        PoolManager.registPoolableType(typeof(CheckBox), 5);
        PoolManager.registPoolableType(typeof(FlyNumSprite), 300);

        // The check is scheduled with FrameTimerManager and also run once now. The stored size
        // starts at 0 by 0, so this first call runs updateScreen for any nonzero screen.
        FrameTimerManager.getInstance().add("onCheckScreenChange", 2f, onCheckScreenChange, -1, null, 10);
        onCheckScreenChange();

        WindowDefine.initWindows();
        MsgUtil.addEventListener("WIN_SHOW_HIDE", onWinShowHide);
    }

    private Dictionary<string, float> timeDic = new Dictionary<string, float>();
    [NoToLua]
    public void addWindow(string winName, object obj)
    {
        // Dictionary.Add throws on a name already present; addLuaWindow instead overwrites the
        // entry.
        moduleDic.Add(winName, obj);
    }

    public void addLuaWindow(string winName,string winClass)
    {
        LuaWindow win = new LuaWindow();
        win.winName = winName;
        win.windowClass = winClass;
        // Registers or replaces the name's entry; openWindow calls this with both arguments equal
        // for names it has never seen.
        moduleDic[winName] = win;
    }

    public void setWinTable(string winName, LuaTable table)
    {
        // The indexer throws for an unregistered name, and entries that are not a LuaWindow are
        // left untouched.
        object obj = moduleDic[winName];
        if (obj is LuaWindow)
        {
            (obj as LuaWindow).setWinTable(table);
        }
    }

    private void onCheckScreenChange(float deltaTime = 0)
    {
        if (curScreenWidth != Screen.width || curScreenHeight != Screen.height)
        {
            curScreenWidth = Screen.width;
            curScreenHeight = Screen.height;
            updateScreen();
        }
    }

    private void onWinShowHide(object obj)
    {
        WinParam param = obj as WinParam;
        // action goes through ToString and int.Parse, so a boxed int and a numeric string both
        // work. 1 opens, 2 hides, and any other number toggles. The toggle only checks showList,
        // so a window that is still loading counts as closed and is opened again.
        int action = int.Parse(param.action.ToString());
        if (1 == action)
        {
            openWindow(param.type, param.data);
        }
        else if (2 == action)
        {
            hideWindow(param.type);
        }
        else
        {
            IWindow win = getShowWindow(param.type);
            if (win == null)
            {
                openWindow(param.type, param.data);
            }
            else
            {
                hideWindow(param.type);
            }
        }
    }

    private void openWindow(string winName, object obj)
    {
        timeDic[winName] = Time.realtimeSinceStartup;

        IWindow win = getShowWindow(winName);
        
        if (win == null)
        {
            object wwc = null;
            
            // A name with no entry is treated as a Lua window whose class has the same name.
            if (!moduleDic.ContainsKey(winName))
            {
                addLuaWindow(winName, winName);
                wwc = moduleDic[winName];
            }
            else
            {
                wwc = moduleDic[winName];
            }
            if ( wwc is LuaWindow)
            {
                string moudleFileName = LuaManager.getInstance().getModuleName(winName);
                // A Lua window with no module mapping is logged and not opened.
                if (null == moudleFileName)
                {
                    Debug.LogError("窗口没配置 moduleRe.json  " + moudleFileName);
                    return;
                }
                // Non-null open data is passed to the Lua c_addWinData before the module load
                // starts.
                if (obj != null)
                {
                    LuaFunction method = LuaManager.getInstance().getFuntion("c_addWinData");
                    if (method != null)
                    {
                        method.Call(winName, obj);
                        method.Dispose();
                    }
                }

                // Both branches set the loading flag to 1, which onLuaModuleLoaded requires. A
                // module named main skips loadLuaModule and continues at once within this call.
                if (moudleFileName != "main")
                {
                    loadingLuaWinDic[winName] = 1;
                    LuaManager.getInstance().loadLuaModule(moudleFileName, onLuaModuleLoaded, winName, obj);
                }
                else
                {
                    loadingLuaWinDic[winName] = 1;
                    onLuaModuleLoaded(winName, winName, obj);
                }
            }
            else
            {
                // Type entries become a component on a new object named after the window and
                // tagged like uiContainer. childIndex comes from a counter that rises on every
                // such open, so later windows sort above earlier ones in the same layer.
                GameObject obj1 = ContainerUtil.getConainer("uiContainer");
                GameObject gameobject = UICreate.createGameObject(obj1);
                gameobject.tag = obj1.tag;
                gameobject.name = winName;
                win = gameobject.AddComponent(moduleDic[winName] as System.Type) as IWindow;
                win.winName = winName;
                win.setShowData(obj);
                win.childIndex = childIndex;
                childIndex++;
                showList.Add(win);
                resortLayer(null);
            }
        }
        else
        {
            // A window already shown is not recreated. A Lua window gets the new data through
            // c_addWinData too, and every window gets setShowData.
            if (win is LuaWindow)
            {
                if (obj != null)
                {
                    LuaFunction method = LuaManager.getInstance().getFuntion("c_addWinData");
                    if (method != null)
                    {
                        method.Call(winName, obj);
                        method.Dispose();
                    }
                }
            }
            win.setShowData(obj);
        }
    }

    private void onLuaModuleLoaded(string name, string winName, object param)
    {
        // Only a load still flagged 1 continues, so a module that finishes after its window was
        // hidden is ignored. The flag is cleared before isWindowShowing runs, so that check sees
        // only showList and any preload in progress.
        if (!loadingLuaWinDic.ContainsKey(winName) || loadingLuaWinDic[winName] != 1)
        {
            return;
        }
        loadingLuaWinDic[winName] = 0;
        if (isWindowShowing(winName))
        {
            return;
        }

        object window = moduleDic[winName];

        LuaFunction method = LuaManager.getInstance().getFuntion("setWindowTable");
        method.Call(winName);
        method.Dispose();

        // The preload list is requested once per name and cached, so later opens reuse it,
        // including a null list.
        if (!preLoadDic.ContainsKey(winName))
        {
            preLoadDic[winName] = (window as IWindow).getPreLoadList();
        }

        List<PreLoadData> list = preLoadDic[winName];
        if (list != null && list.Count > 0)
        {
            // The counter starts at 0 and onPreLoadComplete shows the window once it reaches the
            // list length; only type 2 entries (atlases) are loaded, other entries count as done
            // at once.
            loadingResWinDic[winName] = 0;
            for (int i = 0, len = list.Count; i < len; i++)
            {
                PreLoadData temp = list[i];
                temp.winName = winName;
                if (temp.type == 2)
                {
                    string url = LanUtil.StringProfile("/uiatlas/", UrlManager.fixFileSuffix(temp.resName));                       
                    // Atlas entries load /uiatlas/ plus the suffixed name and pass temp back to
                    // onPreLoadComplete. If no entry is an atlas, the window is shown inside this
                    // loop.
                    LoadManager.getInstance().LoadModuleResource(url, onPreLoadComplete, temp, null, null, 2, 20f);
                }
                else
                {
                    onPreLoadComplete(null, temp);
                }
            }
        }
        else
        {
            showLuaWindow(winName);
        }
    }

    private void onPreLoadComplete(LoadRequest param, object paramObj)
    {
        PreLoadData pdata = (PreLoadData)paramObj;
        // Completions for a window no longer in loadingResWinDic, because it was hidden or already
        // shown, are dropped. Example: with three entries of which one is an atlas, the other two
        // bring the count to 2 at once, and the atlas completion makes 3, which shows the window.
        if (loadingResWinDic.ContainsKey(pdata.winName))
        {
            int cnt = loadingResWinDic[pdata.winName];
            cnt++;
            loadingResWinDic[pdata.winName] = cnt;
            if (cnt >= preLoadDic[pdata.winName].Count)
            {
                showLuaWindow(pdata.winName);
                loadingResWinDic.Remove(pdata.winName);
            }
        }
    }

    private void showLuaWindow(string winName)
    {
        // The window is added to showList only after the Lua openWin returns, and it gets no new
        // childIndex here.
        object window = moduleDic[winName];
        LuaFunction method = LuaManager.getInstance().getFuntion("openWin");
        method.Call(winName, (window as LuaWindow).getWinTable(), ContainerUtil.getConainer("uiContainer"));
        method.Dispose();
        showList.Add(window as IWindow);

        (window as LuaWindow).setShowData(null);
        resortLayer();
    }

    [NoToLua]
    public void hideWindow(string winName)
    {
        // Disposes the window if it is shown, and always clears both loading states, which cancels
        // a Lua window that is still loading. Layers are reordered even when nothing was removed.
        IWindow window = getShowWindow(winName);
        if (window != null)
        {
            window.dispose();
            showList.Remove(window);
        }
        loadingLuaWinDic[winName] = 0;
        if (loadingResWinDic.ContainsKey(winName))
        {
            loadingResWinDic.Remove(winName);
        }
        resortLayer();
    }

    public void removeAllWindow()
    {
        // The loading dictionaries are not touched here, and resortLayer is not called.
        for (int i = 0; i < showList.Count; i++)
        {
            showList[i].dispose();
        }
        showList.Clear();
    }

    public void hideOtherWindow(LuaTable table)
    {
        // Windows to close are collected first and removed afterwards, so showList is not changed
        // while it is scanned. Names are compared with object equality against the table's values,
        // so only string entries can match. Windows that are still loading are not in showList and
        // are left alone.
        object[] expectWinList = table.ToArray();
        List<IWindow> delWin = new List<IWindow>();
        for (int i = 0; i < showList.Count; i++)
        {
            if (!expectWinList.Contains(showList[i].winName))
            {
                delWin.Add(showList[i]);
            }
        }
        string tempName = null;
        for (int len = delWin.Count, i = 0; i < len; i++)
        {
            showList.Remove(delWin[i]);
            tempName = delWin[i].winName;
            loadingLuaWinDic[tempName] = 0;
            if (loadingResWinDic.ContainsKey(tempName))
            {
                loadingResWinDic.Remove(tempName);
            }
            delWin[i].dispose();
        }
        delWin.Clear();
        resortLayer();
    }

    public void returnToPool(Transform tf)
    {
        // Returns tf's pooled object if its PoolConnect marks it as pooled, then does the same for
        // every descendant, parent before children. The children are copied first, so the walk
        // covers those present at entry even if a return changes the hierarchy.
        if (tf == null) return;
        PoolConnect pc = tf.GetComponent<PoolConnect>();
        if (pc != null && pc.isPool)
        {
            PoolManager.returnPoolObject(pc.poolTarget);
        }
        if (tf != null)
        {
            int childLen = tf.childCount;
            List<Transform> list = new List<Transform>();
            int i = 0;
            for (i = 0; i < childLen; i++)
            {
                Transform child = tf.GetChild(i);
                list.Add(child);
            }

         

            for (i = 0; i < childLen; i++)
            {
                returnToPool(list[i]);
            }
        }
    }

    //此窗口是否存在 包括显示前的准备阶段
    public bool isWindowShowing(string winName)
    {
        IWindow window = getShowWindow(winName);
        if (window != null)
        {
            return true;
        }
        else if (loadingLuaWinDic.ContainsKey(winName) && loadingLuaWinDic[winName] == 1)
        {
            return true;
        }
        else if (loadingResWinDic.ContainsKey(winName))
        {
            return true;
        }
        return false;
    }

    private IWindow getShowWindow(string winName)
    {
       
        for (int i = 0; i < showList.Count; i++)
        {
            if (showList[i].winName == winName)
            {
                return showList[i];
            }
        }
        return null;
    }

    [NoToLua]
    public void resortLayer(string winName = null)
    {
        int curLayer = -1;
        if (winName != null)
        {
            IWindow win = getShowWindow(winName);
            if (win != null)
            {
                curLayer = win.layer;
            }
        }

        // Within each layer, depths start at the layer value and rise by 50: three windows on
        // layer 100 get 100, 150 and 200, and the next layer starts again at its own value. The
        // second argument is the window's index in the whole list.
        showList = sort(showList);
        int incDepth = 0;
        int i = 0;
        for (i = 0; i < showList.Count; i++)
        {
            if (showList[i].layer != curLayer || curLayer == -1)
            {
                curLayer = showList[i].layer;
                incDepth = 0;
            }
            int winDepth = curLayer + incDepth * 50;
            showList[i].updateWindowDepth(winDepth,i);
            incDepth++;
        }
        bool isHasMask = false;
        // Walks from the top window down, and the first modal window that wants a black mask turns
        // it on. If that window's setHasBlackMask is true, every window below has its mask off;
        // otherwise lower modal windows can show masks as well.
        for (i = showList.Count-1; i >=0; i--)
        {
            if (!isHasMask && showList[i].isModel && showList[i].showBlackMask)
            {
                if(showList[i].setHasBlackMask)
                isHasMask = true;
                showList[i].setBlackMaskFun(true);
            }
            else
            {
                showList[i].setBlackMaskFun(false);
            }
        }
    }

    public void resetChildParent(Transform tf)
    {
        UIWidget[] widgetList = tf.GetComponentsInChildren<UIWidget>(true);
        for (int i = 0, len = widgetList.Length; i < len; i++)
        {
            widgetList[i].ParentHasChanged();
        }
    }

    private bool checkWinLayer(IWindow win, IWindow normal)
    {
        // True when win must sort after normal: it has a higher layer, or the same layer and a
        // higher childIndex.
        bool sort = false;
        if (win.layer > normal.layer)
        {
            sort = true;
        }
        else if (win.layer == normal.layer)
        {
            if (win.childIndex > normal.childIndex)
            {
                sort = true;
            }
        }
        return sort;
    }

    private List<IWindow> sort(List<IWindow> list)
    {
        // A stable insertion sort done in place, so the same list object is returned. Example:
        // layers 2, 1, 1 with childIndex 0, 2, 1 become the layer 1 window with index 1, then the
        // one with index 2, then the layer 2 window.
        int j = list.Count;
        if (j < 2)
        {
            return list;
        }
        for (int i = 1; i < j; i++)
        {
            IWindow temp = list[i];
            int k = i - 1;
            while (k >= 0 && checkWinLayer(list[k], temp))
            {
                list[k + 1] = list[k];
                k--;
            }
            list[k + 1] = temp;
        }
        return list;
    }

    [NoToLua]
    public void updateScreen()
    {
        // Returns with no change when the UI Root object has no UIRoot component.
        GameObject uiRootObj = ContainerUtil.getConainer("UI Root");
        UIRoot uiroot = uiRootObj.GetComponent<UIRoot>();
        if (uiroot == null)
        {
            return;
        }
        if (GlobalVar.screenOffset > 0)
        {
            if (uiroot.transform.childCount > 0)
            {
                Transform containerTF = uiroot.transform.GetChild(0);
                Canvas containerCanvas = containerTF.GetComponent<Canvas>();
                if (null != containerCanvas)
                {
                }
            }
        }

        float uirootRatio = MainWinDefine.DEFAULT_WIDTH * 1.0f / MainWinDefine.DEFAULT_HEIGHT;
        // The usable width excludes GlobalVar.screenOffset. At a ratio of 1.77 or more, the UI
        // height is pinned to DEFAULT_HEIGHT and scaleRatio follows the screen height. Below it,
        // scaleRatio follows the width and the UI height grows to fill the screen; a 1024 by 768
        // screen gets 768 divided by (1024 / DEFAULT_WIDTH).
        float maxWidth = Screen.width - GlobalVar.screenOffset;
        float screenRatio = maxWidth / Screen.height;
        int maxHeight = 0;
        if (screenRatio >= 1.77f)
        {
            uiroot.scalingStyle = UIRoot.Scaling.Flexible;
            uiroot.manualHeight = MainWinDefine.DEFAULT_HEIGHT;
            uiroot.minimumHeight = MainWinDefine.DEFAULT_HEIGHT;
            uiroot.maximumHeight = MainWinDefine.DEFAULT_HEIGHT;
            GlobalVar.scaleRatio = Screen.height * 1.0f / MainWinDefine.DEFAULT_HEIGHT;
        }
        else
        {
            uiroot.scalingStyle = UIRoot.Scaling.Flexible;
            GlobalVar.scaleRatio = maxWidth * 1.0f / MainWinDefine.DEFAULT_WIDTH;
            maxHeight = (int)(Screen.height / GlobalVar.scaleRatio);
            uiroot.manualHeight = maxHeight;
            uiroot.minimumHeight = maxHeight;
            uiroot.maximumHeight = maxHeight;
        }
        MainWinDefine.V_width = (int)(maxWidth / GlobalVar.scaleRatio);
        MainWinDefine.V_height = (int)(Screen.height / GlobalVar.scaleRatio);

        float vr = MainWinDefine.V_width * 1.0f / MainWinDefine.V_height;
        float tr = 1.7778f;
        // The background keeps a 1.7778 aspect and fits inside the virtual size. A 1600 by 720
        // virtual screen has a ratio of 2.22, so the background becomes 1280 by 720; a narrower
        // screen keeps full width with a reduced height.
        if (vr > tr)
        {
            MainWinDefine.bgWidth = (int)(MainWinDefine.V_height * tr);
            MainWinDefine.bgHeight = MainWinDefine.V_height;
        }
        else
        {
            MainWinDefine.bgWidth = MainWinDefine.V_width;
            MainWinDefine.bgHeight = (int)(MainWinDefine.V_width / tr);
        }

        MsgUtil.callFunc("SCREEN_RESIZE");
    }
}
