/*
 * Starts background loads of skill effects, scene files, images and effect bundles through the
 * LoadManager singleton. Every completion callback takes the loaded resource under the "Pre" key
 * and hands it straight back, so this class keeps no loaded asset itself. Only the Lua overload of
 * preLoadEffect records state: it stores a table and function by path and calls them once that
 * path finishes loading.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class PreLoadManager
{
    private static PreLoadManager _instance;
    private Dictionary<string, LuaMsgStruct> callBackDic = new Dictionary<string, LuaMsgStruct>();

    public static PreLoadManager getInstance()
    {
        if (_instance == null)
        {
            _instance = new PreLoadManager();
        }
        return _instance;
    }

    public void preLoadSkilllByCareer(int career)
    {
        List<int> lst = CommonConfig.getCareerSkillList(career);

        for (int j = 0; j < lst.Count; j++)
        {
            BaseSkill skill = BaseSkill.getBaseSkill(lst[j]);
            int smStep = skill.max_step;
            // Skill steps are numbered from 1, so i + 1 covers 1 to max_step, and each step's
            // effect bundle gets its own load.
            for (int i = 0; i < smStep; i++)
            {
                string effectId = skill.getActionEffect(i + 1);
                EffectConfigData effData = EffectConfigData.getEffectConfig(effectId);
                string url = UrlManager.ModelPath(effData.path, "/" + effData.floder);
                LoadManager.getInstance().LoadSceneUnity3d(url, onPreLoadComplete, effData, null, null, 50, 600f, false);
            }
        }
    }

    private void onPreLoadComplete(LoadRequest lr, object paramObj)
    {
        var param = LoadManager.getInstance().getResource(lr, "Pre") as U3dLoadParam;
        // The effect config passed in as paramObj supplies the path that names the object fetched
        // and then returned.
        GameObject bt = param.getGameObject((paramObj as EffectConfigData).path, -1);

        LoadManager.getInstance().returnResource(param, "Pre", (paramObj as EffectConfigData).path, bt, false);
    }

    public void preLoadScene(int sceneId)
    {
        var mapConfigData = MapConfigData.getConfigData(sceneId);
        // A scene preload makes two separate requests, the map file and the scene bundle, and each
        // is released on its own completion.
        LoadManager.getInstance().Load(14, mapConfigData.res_mpt, onMptLoaded,
                        null, 1, null, null, 180f, false);

        var path = UrlManager.fixFileSuffix(mapConfigData.res_ab);
        LoadManager.getInstance().LoadSceneUnity3d(path, onScenceLoaded, null, null, null, 1, 120f, false);
    }

    private void onMptLoaded(LoadRequest lr, object paramObj)
    {
        var param = LoadManager.getInstance().getResource(lr, "Pre") as MptLoadParam;
        LoadManager.getInstance().returnResource(param, "Pre", false);
    }

    private void onScenceLoaded(LoadRequest lr, object paramObj)
    {
        LoadParam param = LoadManager.getInstance().getResource(lr, "Pre");
        LoadManager.getInstance().returnResource(param, "Pre", false);
    }

    public void preLoadImage(string str)
    {
        LoadManager.getInstance().LoadImg(str, onImageLoaded,
            null, null, null, 2, 180f);
    }

    private void onImageLoaded(LoadRequest lr, object paramObj)
    {
        LoadParam param = LoadManager.getInstance().getResource(lr, "Pre");
        LoadManager.getInstance().returnResource(param, "Pre", false);
    }

    public void preLoadEffect(string str, LuaTable lt, LuaFunction lf)
    {
        var luaMsgStr = new LuaMsgStruct();
        luaMsgStr.ltable = lt;
        luaMsgStr.luaFun = lf;
        var pathStr = UrlManager.fixFileSuffix(str);
        // The key uses the same suffix fix as the load request, so it matches lr.url on
        // completion. A second request for the same path replaces the earlier callback, and only
        // the last one is called.
        callBackDic[pathStr] = luaMsgStr;
        preLoadEffect(str);
    }

    public void preLoadEffect(string str)
    {
        LoadManager.getInstance().LoadSceneUnity3d(UrlManager.fixFileSuffix(str), onEffectLoaded, null, null,
            null, 50, 180f, false);
    }

    private void onEffectLoaded(LoadRequest lr, object paramObj)
    {
        LoadParam param = LoadManager.getInstance().getResource(lr, "Pre");
        LoadManager.getInstance().returnResource(param, "Pre", false);
        if (callBackDic.ContainsKey(lr.url))
        {
            LuaMsgStruct luaMsg = callBackDic[lr.url];
            // The entry is removed after the call, so each registered Lua callback runs at most
            // once.
            luaMsg.luaFun.Call(luaMsg.ltable);
            callBackDic.Remove(lr.url);
        }
    }

}
