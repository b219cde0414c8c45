/*
 * Shows one of three selectable character models for the role-creation screen, loaded once from a
 * single asset bundle and held in a lazily created singleton. loadModel starts the download or
 * reuses the loaded model. loadBodyComplete splits the loaded object into parallel per-character
 * lists of action, camera-show and effect objects with their animators and listeners, and setModel
 * shows the entry at index type-1 and mutes the others. A repeating timer re-applies a render
 * queue to the selected model, setVisible hides or restores everything and shifts the UI root, and
 * dispose releases the bundle, timer, listeners and audio.
 */
using UnityEngine;
using System.Collections.Generic;
public class CreateRoleModel
{
    public delegate void CallBack();
    /// <summary>
    /// One-shot callback: it is invoked once when the model is ready and then cleared, whether that
    /// happens at once in loadModel or later in loadBodyComplete.
    /// </summary>
    private CallBack _callBack;
    /// <summary>
    /// loadBodyComplete fills the lists in the same order, so index type-1 picks the same character
    /// in actionList, showList, effectList, roleAnimatorList and listenerList.
    /// </summary>
    private List<GameObject> actionList = new List<GameObject>();
    private List<GameObject> showList = new List<GameObject>();
    private List<GameObject> effectList = new List<GameObject>();
    private List<Animator> roleAnimatorList = new List<Animator>();
    private List<AnimationListener> listenerList = new List<AnimationListener>();
    private List<string> soundList = new List<string>();
    private GameObject avatar;
    private Dictionary<string, Animator[]> careerAnimatorDic = new Dictionary<string, Animator[]>();
    private Dictionary<string, ParticleSystem[]> careerParticleDic = new Dictionary<string, ParticleSystem[]>();
    private Transform currentAction;
    private List<Camera> cameraList;
    /// <summary>
    /// 1-based selection. In setModel, values outside 1..actionList.Count leave every entry
    /// deselected, and the sound key is built from this number.
    /// </summary>
    private int curType;
    /// <summary>
    /// True while a selection animation plays. setModel sets it, the listeners' onExitAnimation
    /// clears it, and rotationModel is ignored while it holds.
    /// </summary>
    private bool bShowAction = false;
    private bool isLoadComplete = false;
    private string url;
    private U3dLoadParam curParam;
    /// <summary>
    /// Stops a second download from starting while one is in flight; both the success and the error
    /// handler clear it.
    /// </summary>
    private bool isLoadingModel = false;
    /// <summary>
    /// Requested visibility, kept even before loading finishes so that loadBodyComplete can apply
    /// it.
    /// </summary>
    private bool isVisable = true;
    /// <summary>
    /// Real time of the last render-queue pass, used to throttle createRoleResetQueue to once per
    /// 0.5 s.
    /// </summary>
    private float lastSetTime = 0;


    static CreateRoleModel _instance;
    /// <summary>
    /// Creates the shared instance on first use; DestoryCreateRoleModel disposes and drops it, so
    /// the next call starts fresh.
    /// </summary>
    public static CreateRoleModel getInstance()
    {
        if (_instance == null)
        {
            _instance = new CreateRoleModel();
        }
        return _instance;
    }

    /// <summary>
    /// If the model is already loaded, this re-shows it, runs the callback and switches to type at
    /// once. Otherwise it records type and starts the download, and the callback runs from
    /// loadBodyComplete.
    /// </summary>
    public void loadModel(int type, CallBack callBack = null)
    {
        _callBack = callBack;
        if (isLoadComplete)
        {
            if (!isVisable)
            {
                setVisible(true);
            }
            if (_callBack != null)
            {
                _callBack();
                _callBack = null;
            }
            // The callback runs before the switch, so it still sees the previous selection in
            // curType.
            setModel(type);
        }
        else
        {
            // curType is stored before the in-flight check, so repeated calls during loading make
            // the latest type the one shown. _callBack was also overwritten above, so only the
            // last caller's callback runs.
            curType = type;
            if (isLoadingModel)
            {
                return;
            }
            isLoadingModel = true;
            url = "/images/loading/res/cj_all";
            url = UrlManager.fixFileSuffix(url);
            int msgIndex = 105032;
            if (CommonUtil.isApplePlatform)
            {
                msgIndex = 105035;
            }         
            // Shows the loading screen before the download begins; OnProcessLoad updates it as
            // progress arrives.
            MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(200,200, LanUtil.getValue(msgIndex), 3)));
            // loadBodyComplete, OnLoadCreateRoleError and OnProcessLoad are the success, failure
            // and progress hooks for this request; dispose passes url and loadBodyComplete to
            // removeLoad.
            LoadManager.getInstance().LoadSceneUnity3d(url, new DownCompleteDelegate(loadBodyComplete) , null, new ErrorDelegate(OnLoadCreateRoleError),new ProcessDelegate(OnProcessLoad));
        }
    }


    /// <summary>
    /// Maps download progress 0..1 to a loading-screen value of 5..48. At 0.5, 43*0.5 = 21.5
    /// truncates to 21, giving 26.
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
    /// Clears only the in-flight flag and logs, so a later loadModel call can start the download
    /// again. The pending callback is kept, and the loading screen is not hidden here.
    /// </summary>
    private void OnLoadCreateRoleError(LoadRequest request)
    {
        isLoadingModel = false;
        string errorInfo = "OnLoadCreateRoleError error ";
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
    /// Re-applies render queue 3000 to every renderer under the selected action object. Both direct
    /// calls and the repeating timer reach it. It returns before the avatar exists and runs at most
    /// once per 0.5 s of real time; for example, calls at 10.0 s and 10.3 s do one pass, and the
    /// next pass comes at or after 10.5 s.
    /// </summary>
    private void createRoleResetQueue(float deltaTime = 0)
    {

        int frameCount = Time.frameCount;
        if (avatar == null)
        {
            return;
        }
        if (Time.realtimeSinceStartup - lastSetTime < 0.5f)
        {
            return;
        }
        lastSetTime = Time.realtimeSinceStartup;
        int count = actionList.Count;
        if (curType > 0 && curType <= count)
        {
            // Reading .material gives each renderer its own material instance, so only this
            // model's renderers are changed.
            Renderer[] renders = actionList[curType - 1].GetComponentsInChildren<Renderer>();
            if (renders != null)
            {
                for (int i = 0; i < renders.Length; i++)
                {
                    renders[i].material.renderQueue = 3000;
                }
            }
        }
    }

    /// <summary>
    /// Hooked to every AnimationListener; ending the selection-animation state lets rotationModel
    /// act again.
    /// </summary>
    private void onExitAnimation()
    {
        bShowAction = false;
    }




    /// <summary>
    /// Finishes the download: takes the loaded root, builds the per-character lists, starts the
    /// render-queue timer, hides the loading screen and runs the pending callback. It then applies
    /// either the remembered hidden state or the remembered type.
    /// </summary>
    void loadBodyComplete(LoadRequest lr,object paramObj)
    {
        isLoadingModel = false;
        // The resource is fetched under the shared scene-name key, and dispose returns it under
        // the same key.
        curParam = LoadManager.getInstance().getResource(lr, CreateRoleSceneController.createRoleSceneName) as U3dLoadParam;
        avatar = curParam.getGameObject("cj_all");
        avatar.transform.localScale = Vector3.one;
        avatar.transform.Rotate(new Vector3(0, 0, 0));
        avatar.transform.localPosition = new Vector3(0, 0, 0);
        avatar.transform.localPosition = new Vector3(0, 0, 0);


        // These children must exist, because the Find calls below dereference them without null
        // checks.
        Transform zs = avatar.transform.Find("ZS");
        Transform fs = avatar.transform.Find("FS");
        Transform qs = avatar.transform.Find("QS");

        createRoleResetQueue();
        // Registers the throttled render-queue pass as a timer callback. setVisible removes it and
        // adds it back, and dispose removes it.
        FrameTimerManager.getInstance().add("createRole_SetRenderQueue", 0.01f, createRoleResetQueue, -1, null, 10);



        cameraList = new List<Camera>();
        cameraList.Add((zs.Find("zs_camAction/Camera001/Camera (2)").gameObject.GetComponent<Camera>()));
        cameraList.Add((fs.Find("fs_camAction/Camera001/Camera (1)").gameObject.GetComponent<Camera>()));
        cameraList.Add((qs.Find("qs_camAction/Camera001/Camera (3)").gameObject.GetComponent<Camera>()));
        // Strips any AudioListener from the three cameras; the camera references are kept only in
        // cameraList.
        for (int i = 0; i < cameraList.Count; i++)
        {
            AudioListener audio = cameraList[i].GetComponent<AudioListener>();
            if (audio != null)
            {
                GameObject.Destroy(audio);
            }
        }
        AnimationListener listener = null;
        GameObject item = null;
        GameObject show = null;
        GameObject effect = null;
        Animator animator = null;
        // i runs 1..3, so the ZS, FS and QS entries land at indices 0, 1 and 2, and type 1, 2 and
        // 3 selects them in that order.
        for (int i = 1; i < 4; i++)
        {
            switch (i)
            {
                case 1:
                    item = zs.Find("zs_Action").gameObject;
                    show = zs.Find("zs_camAction").gameObject;
                    effect = zs.Find("effect").gameObject;
                    break;
                case 2:
                    item = fs.Find("fs_Action").gameObject;
                    show = fs.Find("fs_camAction").gameObject;
                    effect = fs.Find("effect").gameObject;
                    break;
                case 3:
                    item = qs.Find("qs_Action").gameObject;
                    show = qs.Find("qs_camAction").gameObject;
                    effect = qs.Find("effect").gameObject;
                    break;
            }
            showList.Add(show);
            effectList.Add(effect);
            actionList.Add(item);
            // Adds an AnimationListener when the action object has none, so every entry can report
            // the end of its animation.
            listener = item.GetComponent<AnimationListener>();
            if (listener == null)
            {
                listener = item.AddComponent<AnimationListener>();
            }
            listener.onExitAnimation = onExitAnimation;
            listenerList.Add(listener);
            animator = item.GetComponent<Animator>();
            // AlwaysAnimate keeps the animator updating even when its renderers are not seen by a
            // camera.
            animator.cullingMode = AnimatorCullingMode.AlwaysAnimate;
            roleAnimatorList.Add(animator);
        }

        MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam("LoadingScreenWindow", 2));
        // Set before the callback and setModel so that anything they call sees the model as
        // loaded.
        isLoadComplete = true;
        if (_callBack != null)
        {
            _callBack();
            _callBack = null;
        }
        // If setVisible(false) was called during loading, that hidden state is applied now instead
        // of showing a model.
        if (!isVisable)
        {
            setVisible(isVisable);
        }
        else
        {
            setModel(curType, true);
        }
    }

    /// <summary>
    /// Stops the previous selection's sound, then activates the effect, action and camera-show
    /// objects at index type-1 and sets its animator's action parameter to 1. Every other entry
    /// gets 0 and loses its effect and camera-show objects. With type 2 and three entries, index 1
    /// is shown and indices 0 and 2 are muted. Before the avatar exists, it only stops the old
    /// sound and records type.
    /// </summary>
    public void setModel(int type, bool isFirst = false)
    {
        if (curType > 0)
        {
            StopAudio(curType);
        }
        curType = type;
        if (avatar == null)
        {
            return;
        }
        // Blocks rotationModel until a listener reports that the animation has ended.
        bShowAction = true;
        for (int i = 0; i < actionList.Count; i++)
        {
            if (i == curType - 1)
            {
                effectList[i].SetActive(true);
                actionList[i].SetActive(true);
                showList[i].SetActive(true);
                roleAnimatorList[i].SetInteger("action", 1);
            }
            else
            {
                effectList[i].SetActive(false);
                actionList[i].SetActive(false);
                // Non-selected action objects stay active; switching them off and on runs their
                // disable and enable handlers once.
                actionList[i].SetActive(true);
                showList[i].SetActive(false);
                roleAnimatorList[i].SetInteger("action", 0);
            }
            // Every entry's rotation is reset, so a user rotation does not carry over to the next
            // selection.
            actionList[i].transform.localEulerAngles = Vector3.zero;
        }
        if (curType > 0)
        {
            // The sound key is the prefix plus the type number, for example chuangjue2 for type 2;
            // StopAudio builds the same key.
            AudioManager.play("chuangjue" + curType.ToString());
        }
    }

  
    /// <summary>
    /// Y rotation of the selected action object, or 0 before loading. After loading, curType must
    /// be within 1..actionList.Count.
    /// </summary>
    public float modellocalEulerAngles
    {
        get
        {
            if (!isLoadComplete)
            {
                return 0;
            }
            return actionList[curType - 1].transform.localEulerAngles.y;
        }
    }

    /// <summary>
    /// Sets only the Y angle to an absolute value and keeps X and Z. It is ignored before loading
    /// and while the selection animation plays.
    /// </summary>
    public void rotationModel(float rotNum)
    {
        if (!isLoadComplete || bShowAction)
        {
            return;
        }
        Vector3 v = actionList[curType - 1].transform.localEulerAngles;
        actionList[curType - 1].transform.localEulerAngles = new Vector3(v.x, rotNum, v.z);
    }

    /// <summary>
    /// Records the requested visibility at once but applies it only after loading. Hiding stops the
    /// timer and sound, moves the UI Root to the origin and deactivates every entry. Showing
    /// restarts the timer and moves the UI Root to x = 10 but activates no entry, so callers follow
    /// it with setModel, as loadModel does.
    /// </summary>
    public void setVisible(bool b)
    {
        isVisable = b;
        if (!isLoadComplete)
        {
            return;
        }
        if (avatar != null)
        {
            avatar.gameObject.SetActive(b);
            if (!b)
            {
                FrameTimerManager.getInstance().removeCallback(createRoleResetQueue);
            }
            else
            {
                createRoleResetQueue();
                FrameTimerManager.getInstance().add("createRole_SetRenderQueue", 0.01f, createRoleResetQueue, -1, null, 10);
            }
        }
        if (!b)
        {
            StopAudio(curType);
            GameObject obj = ContainerUtil.getConainer( "UI Root");
            if (obj != null)
            {
                obj.gameObject.transform.localPosition = new Vector3(0, 0, 0);
            }
            for (int i = 0; i < actionList.Count; i++)
            {
                actionList[i].SetActive(false);
                showList[i].SetActive(false);
                effectList[i].SetActive(false);
                roleAnimatorList[i].SetInteger("action", 0);
            }
        }
        else
        {
            GameObject obj = ContainerUtil.getConainer( "UI Root");
            if (obj != null)
            {
                obj.gameObject.transform.localPosition = new Vector3(10, 0, 0);
            }
        }
    }

    private void StopAudio(int type)
    {
        AudioManager.stopLogin("chuangjue" + type);
    }

    /// <summary>
    /// Releases the timer, the UI Root offset, the listener hooks, the sound, the pending download,
    /// the bundle resource and the avatar. The lists are then set to null, so the instance must not
    /// be reused; DestoryCreateRoleModel drops it for that reason.
    /// </summary>
    public void dispose()
    {
        FrameTimerManager.getInstance().removeCallback(createRoleResetQueue);
        GameObject obj = ContainerUtil.getConainer("UI Root");
        if (obj != null)
        {
            obj.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        }
        if (listenerList != null)
        {
            for (int i = 0; i < listenerList.Count; i++)
            {
                // Unhooking the callbacks keeps any listener that outlives this object from
                // calling back into it.
                listenerList[i].onExitAnimation = null;
            }
            listenerList.Clear();
            listenerList = null;
        }
        StopAudio(curType);           
        _callBack = null;
        if (url != null)
        {
			LoadManager.getInstance().removeLoad(url,loadBodyComplete);
            url = null;
        }
        if (curParam != null)
        {
            LoadManager.getInstance().returnResource(curParam, CreateRoleSceneController.createRoleSceneName);
            curParam = null;
        }
        if (null != avatar)
        {
            avatar.transform.parent = null;
            EffectUitl.disposeMaterial(avatar.transform);
            GameObject.Destroy(avatar);
            avatar = null;
        }
        if (actionList != null)
        {
            actionList.Clear();
            actionList = null;
        }
        if (showList != null)
        {
            showList.Clear();
            showList = null;
        }
        if (effectList != null)
        {
            effectList.Clear();
            effectList = null;
        }
        if (roleAnimatorList != null)
        {
            roleAnimatorList.Clear();
            roleAnimatorList = null;
        }
        if (cameraList != null)
        {
            cameraList.Clear();
            cameraList = null;
        }
        AudioManager.removeAllSound(true); 
    }

    /// <summary>
    /// Disposes and clears the singleton; it does nothing when no instance exists.
    /// </summary>
    public static void DestoryCreateRoleModel()
    {
        if (_instance != null)
        {
            _instance.dispose();
            _instance = null;
        }
    }
}
