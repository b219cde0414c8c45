/*
 * Full-screen loading window showing a progress bar (or, on Apple platforms, a ring effect
 * instead), a percentage line and changing tips. doShowData receives a LoadingScreenData and
 * updates the bar and text. When the static showBg flag is set, it also picks a background image
 * once per window and keeps it. A file-version message re-applies the current background url.
 */
using System;
using UnityEngine;
using LuaInterface;

public class LoadingScreenWindow : FullSizeWindow
{
    private ProgressBar pb;
    private TextField tipsTxt;
    private TextField proTxt;
    private UIEffect effect;
    public static bool showBg = false;
    private string _lastBg = null;
    private float lastSetTime = -800f;

    public LoadingScreenWindow()
    {
        _showClose = false;
        _layer = 6500;
    }

    protected override void buildShowItem()
    {
        base.buildShowItem();

        int py = -MainWinDefine.V_height / 2 + 60;

        tipsTxt = UICreate.createLabel(content, "tips", 0, 0, 830, 30, 20);
        tipsTxt.pivot = UIWidget.Pivot.Center;
        tipsTxt.effectStyle = 3;
        tipsTxt.effectColorStr = "4279442217";
        tipsTxt.setLocation(0, py + 30, 0);

        pb = UICreate.createProgressBar(content, "autoUpdate",
                                        "progressBar_bg4", "autoUpdate",
                                        "progressBar_fg4", 0, 0, 830, 29);
        pb.setDepth(3);
        pb.setMaxValue(500);
        pb.setText("");
        pb.setBarOffset(46, 15);
        pb.setValue(100);
        pb.setLocation(0, py);

        if (CommonUtil.isApplePlatform)
        {
            pb.setEnable(false);
            effect = UICreate.createUIEffect(content);
            effect.checkAddEffect = 0;
            effect.setUrl("/effects/scsEffects/gui_loadingring", "gui_loadingring");
            effect.SetRenderQueue(tipsTxt, 2, 2);

            effect.setSacle(1.5f, 1.5f);
        }


        proTxt = UICreate.createLabel(content, "proTxt", 0, 0, 430, 30, 20);
        proTxt.pivot = UIWidget.Pivot.Center;
        proTxt.effectStyle = 3;
        proTxt.effectColorStr = "4279442217";
        proTxt.setLocation(0, py - 30, 0);

        MsgUtil.addEventListener("FIEL_VERSION_LOADED", onFielVersionLoaded);
    }

    public override void dispose()
    {
        base.dispose();

        MsgUtil.removeEventListener("FIEL_VERSION_LOADED", onFielVersionLoaded);
    }

    private void onFielVersionLoaded(object o)
    {
        // The url is read before setUrl(null) clears it, so the same image can be set again after
        // the held resource has been fetched and returned.
        string url = imgBg.url;

        imgBg.setUrl(null);

        if (url != null)
        {
            var res = LoadManager.getInstance().getResource(url, "loaf");
            LoadManager.getInstance().returnResource(res, "loaf", true);
        }

        imgBg.setUrl(url);
    }

    protected override void doShowData(object val)
    {
        base.doShowData(val);
        if (val != null)
        {
            LoadingScreenData data = val as LoadingScreenData;

            pb.setMaxValue(data.maxValue);
            pb.setValue(data.curValue);

            int len, ra;
            // Tips change only for LOADING_NOR screens and at most once per 5 seconds of real
            // time. lastSetTime starts at -800, so the first such call always picks one.
            if (data.type == LoadingScreenData.LOADING_NOR &&
                    (Time.realtimeSinceStartup - lastSetTime) > 5f)
            {
                this.lastSetTime = Time.realtimeSinceStartup;
                len = LuaConfigUtil.getConfigLen("loadingTips","tips");
                ra = UnityEngine.Random.Range(0,len);
                tipsTxt.text = LuaConfigUtil.getConfigString("loadingTips", "tips", ra);
            }

            // The percentage is floored: curValue 37 of maxValue 120 gives 30. A zero maxValue
            // shows 1 instead of dividing by zero.
            int rete = 1;
            if(data.maxValue == 0)
            {
                rete = 1;
            }
            else
            {
                rete = (int)Math.Floor(data.curValue*100.0f / data.maxValue);
            }

            proTxt.text = LanUtil.formateStr(new string[] { data.str, rete.ToString() });

            if (showBg)
            {
                if (data.type == LoadingScreenData.LOADING_RES ||
                        data.type == LoadingScreenData.LOADING_CODE)
                {
                    // _lastBg is set on the first pick and never cleared here, so the background
                    // stays the same for this window's lifetime.
                    if (this._lastBg == null)
                    {
                        _bgPath = "/images/loading/loading1.jpg";
                        this._lastBg = this._bgPath;
                        imgBg.setUrl(_bgPath, 99);
                    }

                    imgBg.setEnable(true);
                }
                else if (data.type == LoadingScreenData.LOADING_NOR)
                {
                    if (this._lastBg == null)
                    {
                        int fcnt = 0;

                        while (true)
                        {
                            // Random.Range with int arguments excludes the upper bound, so r is 1
                            // to 6.
                            var r = UnityEngine.Random.Range(1, 7);
                            _bgPath = "/images/loading/loading" + r + ".jpg";

                            // With server resources, any pick is accepted. Otherwise a pick whose
                            // isNewestFileInInlay result is 2 is rejected, and after 7 rejections
                            // loading1.jpg is used.
                            if (UrlManager.serverRes == true)
                            {
                                break;
                            }
                            else
                            {
                                if (UrlManager.isNewestFileInInlay(_bgPath) != 2)
                                {
                                    break;
                                }
                                else
                                {
                                    ++fcnt;

                                    if (fcnt >= 7)
                                    {
                                        _bgPath = "/images/loading/loading1.jpg";
                                        break;
                                    }
                                }
                            }
                        }

                        this._lastBg = this._bgPath;
                        imgBg.setUrl(_bgPath, 99);
                    }

                    imgBg.setEnable(true);
                }
            }
            else
            {
                // Without a background, the window also drops its modal flag and black mask as
                // well as hiding the image.
                this._isModel = false;
                this._showBlackMask = false;
                setBlackMaskFun(false);
                imgBg.setEnable(false);
            }
        }
    }
}
