/*
 * Loads and shows the role-creation backdrop from three sources: a scene bundle that is then
 * loaded additively as a Unity scene, a scene effect bundle, and an optional second effect bundle.
 * These finish independently. Each completion sets its flag and calls checkLoadComplete, which
 * only once all required parts are ready starts the background music, marks the controller loaded
 * and runs the one-shot callback. setVisible toggles the effects, the scene's root objects and the
 * music, and may start the extra effect download. dispose releases the resources and unloads the
 * scene, and the controller is a lazily created singleton.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class CreateRoleSceneController
{
    private static CreateRoleSceneController instance = null;
    public delegate void CallBack();
    private CallBack _callBack = null;


    private bool isLoadComplete = false;
    /// <summary>
    /// Real time when LoadScene began a fresh load; OnLoadCreateRoleSceneFrame holds activation
    /// until 2 s after it.
    /// </summary>
    private float starLoadTime = 0;
    private bool isVisable = true;
    /// <summary>
    /// Additive scene load started once the scene bundle arrives; OnLoadCreateRoleSceneFrame polls
    /// it.
    /// </summary>
    private AsyncOperation async = null;

    private String urlScene;
    private String urlEffect;
    private String shuidiEffect;

    private GameObject avatar;
    private GameObject shuidiAvater;

    /// <summary>
    /// Used both as the Unity scene name and as the getResource/returnResource key here and in
    /// CreateRoleModel.
    /// </summary>
    public static string createRoleSceneName = "chuangjue";

    private Vector3 localPos = new Vector3(0, 0, 0);
    private Vector3 localRot = new Vector3(0, 0, 0);

    /// <summary>
    /// Each completion flag feeds checkLoadComplete; isLoadShuidiEff matters only while
    /// _needShuidiEff is set.
    /// </summary>
    private bool isInitScene = false;
    private bool isLoadEff = false;
    private bool isLoadShuidiEff = false;
    /// <summary>
    /// The latest caller's request for the extra effect; every LoadScene call overwrites it.
    /// </summary>
    private bool _needShuidiEff = false;

    private LoadParam curParamScene;
    private U3dLoadParam curParamEff;
    private U3dLoadParam curShuidiEff;

    public static CreateRoleSceneController getInstance()
    {
        if (instance == null)
            instance = new CreateRoleSceneController();
        return instance;
    }

    /// <summary>
    /// When already loaded, this re-shows the backdrop or updates the extra effect and reports
    /// completion without restarting the music. Otherwise it starts a fresh load, and completion
    /// arrives through checkLoadComplete.
    /// </summary>
    public void LoadScene(CallBack callBack = null,bool needShuidiEff = false)
    {
        _callBack = callBack;
        _needShuidiEff = needShuidiEff;
        if (isLoadComplete)
        {
            
            if (!isVisable)
            {
                // setVisible(true) may start the extra effect download and clear isLoadComplete.
                // In that case checkLoadComplete below returns early, and the callback waits for
                // loadShuidiEffectComplete.
                setVisible(true);
            }
            else
            {
                if (shuidiAvater != null)
                {
                    shuidiAvater.gameObject.SetActive(_needShuidiEff);
                }
                else if (_needShuidiEff)
                {
                    // The extra effect was never loaded, so completion is withdrawn and
                    // loadShuidiEffectComplete reports it again.
                    isLoadComplete = false;
                    loadShuidiEff();
                    return;
                }
            }
            // false skips restarting the background music.
            checkLoadComplete(false);
        }
        else
        {
            // Only the scene and effect flags are reset; isLoadShuidiEff keeps its value.
            isInitScene = false;
            isLoadEff = false;
            starLoadTime = Time.realtimeSinceStartup;

            urlScene = "/images/loading/res/" + createRoleSceneName;
            urlScene = UrlManager.fixFileSuffix(urlScene);
            int msgIndex = 105032;
            if (CommonUtil.isApplePlatform)
            {
                msgIndex = 105035;
            }
            MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(200,200, LanUtil.getValue(msgIndex), 3)));
            // Scene bundle download; its completion starts both the additive scene load and the
            // effect download.
            LoadManager.getInstance().LoadSceneUnity3d(urlScene, new DownCompleteDelegate(OnLoadCreateRoleSceneComplete), null, new ErrorDelegate(OnLoadCreateRoleSceneError), new ProcessDelegate(OnProcessLoad));
        }
    }

    /// <summary>
    /// Shared by all three downloads. It maps progress 0..1 to 5..48; for example, 1.0 gives 5 + 43
    /// = 48.
    /// </summary>
    private void OnProcessLoad(float processValue)
    {
        int msgIndex = 105032;
        if (CommonUtil.isApplePlatform)
        {
            msgIndex = 105035;
        }
        MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(100, 5 + (int)(43 * processValue), LanUtil.getValue(msgIndex), 3)));
    }

    /// <summary>
    /// Only logs; isInitScene stays false, so completion is never reported for this load.
    /// </summary>
    private void OnLoadCreateRoleSceneError(LoadRequest request)
    {
        string errorInfo = "OnLoadCreateRoleSceneError error ";
        if (request != null && null != request.wwwObj)
        {
            if (request.isTimeOut)
            {
                errorInfo += ", is time out ,";
            }
            errorInfo += request.wwwObj.error;
        }
        Debug.LogError(errorInfo);
    }


    /// <summary>
    /// The bundle is fetched under the key Scene, matching returnResource in dispose. Additive mode
    /// keeps already loaded scenes in place.
    /// </summary>
    private void OnLoadCreateRoleSceneComplete(LoadRequest lr, object paramObj)
    {
        curParamScene = LoadManager.getInstance().getResource(lr, "Scene");
        async = SceneManager.LoadSceneAsync(createRoleSceneName, LoadSceneMode.Additive);
        // Polls the async load on each timer tick; the callback removes itself after activation.
        FrameTimerManager.getInstance().add("CreateRoleSceneLoad", 0.01f, OnLoadCreateRoleSceneFrame,-1, null, 10);

        urlEffect = "/images/loading/res/cj_scene_efx_all";
        urlEffect = UrlManager.fixFileSuffix(urlEffect);
        int msgIndex = 105032;
        if (CommonUtil.isApplePlatform)
        {
            msgIndex = 105035;
        }
		LoadManager.getInstance().LoadSceneUnity3d(urlEffect, new DownCompleteDelegate(loadEffectComplete) , null, new ErrorDelegate(OnLoadCreateRoleEffError),new ProcessDelegate(OnProcessLoad));
        MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(200,200, LanUtil.getValue(msgIndex), 3)));
    }

    /// <summary>
    /// Activates the scene only when the async load is done and at least 2 s of real time have
    /// passed since LoadScene; if it is done at 1.2 s, polling continues until 2.0 s. It then makes
    /// the scene active, sets isInitScene and reports completion with music.
    /// </summary>
    private void OnLoadCreateRoleSceneFrame(float deltaTime = 0)
    {
        if (async != null && async.isDone)
        {
            float curTime = Time.realtimeSinceStartup - starLoadTime;
            if (curTime >= 2f)
            {
                Scene scene = SceneManager.GetSceneByName(createRoleSceneName);
                SceneManager.SetActiveScene(scene);
                isInitScene = true;
                checkLoadComplete(true);
                FrameTimerManager.getInstance().removeCallback(OnLoadCreateRoleSceneFrame);
            }
        }
    }

    private void OnLoadCreateRoleEffError(LoadRequest request)
    {
        string errorInfo = "OnLoadCreateRoleEffError error ";
        if (request != null && null != request.wwwObj)
        {
            if (request.isTimeOut)
            {
                errorInfo += ", is time out ,";
            }
            errorInfo += request.wwwObj.error;
        }
        Debug.LogError(errorInfo);
    }

    /// <summary>
    /// Takes the effect root, marks the effect as loaded, starts the extra effect download when
    /// requested, then checks completion. Without an extra effect, whichever of this and the scene
    /// activation comes second finishes loading.
    /// </summary>
    private void loadEffectComplete(LoadRequest lr, object paramObj)
    {
        curParamEff = LoadManager.getInstance().getResource(lr, createRoleSceneName) as U3dLoadParam;
        avatar = curParamEff.getGameObject("cj_scene_efx_all");

        avatar.transform.localScale = Vector3.one;
        avatar.transform.Rotate(new Vector3(0, 0, 0));
        avatar.transform.localPosition = new Vector3(0, 0, 0);
        avatar.transform.localPosition = new Vector3(0, 0, 0);

        isLoadEff = true;
        loadShuidiEff();
        checkLoadComplete(true);
    }

    /// <summary>
    /// Starts the extra effect download only when requested; completion then also waits for
    /// loadShuidiEffectComplete.
    /// </summary>
    void loadShuidiEff()
    {
        if (!_needShuidiEff)
        {
            return;
        }
        shuidiEffect = "/images/loading/res/xj_lianyi";
        shuidiEffect = UrlManager.fixFileSuffix(shuidiEffect);
        int msgIndex = 105032;
        if (CommonUtil.isApplePlatform)
        {
            msgIndex = 105035;
        }
        LoadManager.getInstance().LoadSceneUnity3d(shuidiEffect, new DownCompleteDelegate(loadShuidiEffectComplete) , null, new ErrorDelegate(OnLoadShuidieEffError),new ProcessDelegate(OnProcessLoad));
        MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(200,200, LanUtil.getValue(msgIndex), 3)));
    }

    private void OnLoadShuidieEffError(LoadRequest request)
    {
        string errorInfo = "OnLoadShuidieEffError error ";
        if (request != null && null != request.wwwObj)
        {
            if (request.isTimeOut)
            {
                errorInfo += ", is time out ,";
            }
            errorInfo += request.wwwObj.error;
        }
        Debug.LogError(errorInfo);
    }

    /// <summary>
    /// Takes the extra effect root and sets its flag; checkLoadComplete then reports completion
    /// once the scene and main effect are also ready.
    /// </summary>
    private void loadShuidiEffectComplete(LoadRequest lr, object paramObj)
    {
        curShuidiEff = LoadManager.getInstance().getResource(lr, createRoleSceneName) as U3dLoadParam;
        shuidiAvater = curShuidiEff.getGameObject("xj_lianyi");

        shuidiAvater.transform.localScale = Vector3.one;
        shuidiAvater.transform.Rotate(new Vector3(0, 0, 0));
        shuidiAvater.transform.localPosition = new Vector3(0, 0, 0);
        shuidiAvater.transform.localPosition = new Vector3(0, 0, 0);

        isLoadShuidiEff = true;
        checkLoadComplete(true);
    }

    /// <summary>
    /// Completion gate: the scene must be active and the effect loaded, plus the extra effect when
    /// it is requested. bResetMuise chooses whether the music is started. The callback runs once
    /// and is cleared, so later calls without a new LoadScene only replay the music.
    /// </summary>
    private void checkLoadComplete(bool bResetMuise = true)
    {
        if (isInitScene && isLoadEff)
        {
            if(_needShuidiEff && !isLoadShuidiEff)
            {
                return;
            }
            if(bResetMuise)
                AudioManager.play("chuangjuebgm");
            isLoadComplete = true;
            if (_callBack != null)
            {
                _callBack();
                _callBack = null;
            }
        }
    }

    /// <summary>
    /// Stores the values and, once loaded, applies them as local position and Euler angles to every
    /// root object of the scene. Before that it only stores them.
    /// </summary>
    public void setPosAndRotation(Vector3 pos, Vector3 rot)
    {
        localPos = pos;
        localRot = rot;
        if (isLoadComplete)
        {
            Scene scene = SceneManager.GetSceneByName(createRoleSceneName);
            GameObject[] objs = scene.GetRootGameObjects();
            if (objs != null)
            {
                for (int i = 0, iLen = objs.Length; i < iLen; i++)
                {
                    objs[i].transform.localPosition = pos;
                    objs[i].transform.localEulerAngles = rot;
                }
            }
        }
    }

    /// <summary>
    /// Toggles the main effect and the extra effect, forcing the extra effect off when it is not
    /// requested, then toggles every non-null root object once the scene is active. Showing while
    /// the extra effect is requested but missing withdraws completion and starts its download.
    /// Music is started or stopped only while loaded, so in that case it starts later from
    /// checkLoadComplete.
    /// </summary>
    public void setVisible(bool b)
    {
        isVisable = b;
        if(avatar!=null)
        {
            avatar.gameObject.SetActive(b);
        }

        if (shuidiAvater != null)
        {
            if (_needShuidiEff)
            {
                shuidiAvater.gameObject.SetActive(b);
            }
            else
            {
                shuidiAvater.gameObject.SetActive(false);
            }
        }
        else
        {
            if (b && _needShuidiEff)
            {
                isLoadComplete = false;
                loadShuidiEff();
            }
        }
        if (isInitScene)
        {
            Scene scene = SceneManager.GetSceneByName(createRoleSceneName);
            GameObject[] objs = scene.GetRootGameObjects();
            if (objs != null)
            {
                for (int i = 0; i < objs.Length; i++ )
                {
                    if (objs[i] == null)
                    {
                        continue;
                    }
                    objs[i].SetActive(b);
                }
            }
        }
        if (isLoadComplete)
        {
            if (b)
                AudioManager.play("chuangjuebgm");
            else
                AudioManager.stopLogin("chuangjuebgm");
        }
    }

    /// <summary>
    /// Releases the effect bundles and objects, unloads the scene, returns the scene bundle, and
    /// stops the polling timer and the music. DestoryCreateRoleScene also drops the singleton, so
    /// the next getInstance starts fresh.
    /// </summary>
    public void dispose()
    {
        if(urlEffect!=null)
        {
            LoadManager.getInstance().removeLoad(urlEffect,loadEffectComplete);
            urlEffect = null;
        }
        if(curParamEff!= null)
        {
            LoadManager.getInstance().returnResource(curParamEff,createRoleSceneName);
            curParamEff = null;
        }
        if (null != avatar)
        {
            avatar.transform.parent = null;
            EffectUitl.disposeMaterial(avatar.transform);
            GameObject.Destroy(avatar);
            avatar = null;
        }
        if (shuidiEffect != null)
        {
            LoadManager.getInstance().removeLoad(shuidiEffect, loadEffectComplete);
            shuidiEffect = null;
        }
        if (curShuidiEff != null)
        {
            LoadManager.getInstance().returnResource(curShuidiEff, createRoleSceneName);
            curShuidiEff = null;
        }
        if (null != shuidiAvater)
        {
            shuidiAvater.transform.parent = null;
            EffectUitl.disposeMaterial(shuidiAvater.transform);
            GameObject.Destroy(shuidiAvater);
            shuidiAvater = null;
        }
        // Any exception from the unload is ignored so the remaining cleanup still runs.
        try
        {
            SceneManager.UnloadSceneAsync(createRoleSceneName);
        }
        catch
        {

        }
        if (urlScene != null)
        {
            LoadManager.getInstance().removeLoad(urlScene, OnLoadCreateRoleSceneComplete);
            urlScene = null;
        }
        if (curParamScene != null)
        {
            LoadManager.getInstance().returnResource(curParamScene, "Scene");
            curParamScene = null;
        }
        async = null;
        curParamScene = null;
        FrameTimerManager.getInstance().removeCallback(OnLoadCreateRoleSceneFrame);
        AudioManager.stopLogin("chuangjuebgm");
    }


    /// <summary>
    /// Disposes and clears the singleton; it does nothing when no instance exists.
    /// </summary>
    public static void DestoryCreateRoleScene()
    {
        if (instance != null)
        {
            instance.dispose();
            instance = null;
        }
    }
}
