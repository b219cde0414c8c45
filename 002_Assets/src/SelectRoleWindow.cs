/*
 * Runs the role-selection screen. It loads a dedicated scene first, then builds the UI, fills up
 * to three RoleSelectItem slots from the role list passed as window data, and selects the first
 * role. Choosing a role, either on load or through the SELECTE_ROLEDATA_UPDATE event, highlights
 * the matching slot and shows or creates that slot's UserPlayer model. It also updates the career
 * art and text, and shows the fabaoEff effect once the model body has loaded. Dragging on a nearly
 * transparent area rotates the shown model. Start sends the chosen role id to log in, and back
 * returns to the start screen.
 */
using UnityEngine;
using System.Collections.Generic;
using Proto;

class SelectRoleWindow : FullSizeWindow
{
    AtlasImage btnStart;
    AtlasImage btnBack;
    AtlasImage careerNameImg;
    AtlasImage careerDescImg;
    AtlasImage careerDescBg;
    AtlasImage rotBg;
    TextField careerDescTxt;
    UIEffect fabaoEff;

    RoleSelectItem roleItem1;
    RoleSelectItem roleItem2;
    RoleSelectItem roleItem3;

    UserPlayer roleModel1;
    UserPlayer roleModel2;
    UserPlayer roleModel3;

    /// <summary>
    /// True while a drag rotation runs; it keeps onMouseDown from registering the per-frame
    /// rotation callback a second time.
    /// </summary>
    bool isRotStart = false;
    /// <summary>
    /// Which slot holds the selected role, as reported by checkSelectedByRoleId. Model lookups take
    /// the first true flag in the order 1, 2, 3.
    /// </summary>
    bool selectedItem1;
    bool selectedItem2;
    bool selectedItem3;

    /// <summary>
    /// True from the moment a new model is created until its body has loaded; while it is true,
    /// setFaqiModel keeps the effect hidden.
    /// </summary>
    bool isLoadRoleModel;

    /// <summary>
    /// Shape and career of the effect that was last loaded, so selecting the same pair again skips
    /// reloading the effect URL.
    /// </summary>
    int curFaqiId;
    int curFaqiCareer;

    /// <summary>
    /// Mouse x and model direction captured on press; every rotation frame measures from these
    /// values, not from the previous frame.
    /// </summary>
    float startPos;
    float startRot;

    /// <summary>
    /// Time of the last accepted start click, used by the 3 second throttle in onStart.
    /// </summary>
    float lastTime = 0;

    ProtoRoleData selectRoleData;
    public SelectRoleWindow()
    {
        _showClose = false;
        _showBlackMask = false;
        _isModel = false;
    }
    protected override void buildShowItem()
    {
        base.buildShowItem();

        // This listener stays registered until dispose removes it.
        MsgUtil.addEventListener(EventsDefine.SELECTE_ROLEDATA_UPDATE, onSelectRole);

        // No widgets are built here; initUI runs from onLoadSceneComplete, so every widget field
        // stays null until the scene has loaded.
        loadScene();
    }

    void initUI()
    {
        AtlasImage leftBg = UICreate.createUIAtlasImage(content, "login", "createRoleLeftBg", 0, 0, 0, 0);
        leftBg.setDepth(3);
        leftBg.SetDimensions(214, MainWinDefine.V_height);
        leftBg.setLocation(-MainWinDefine.V_width / 2 + 107, 0);

        btnBack = UICreate.createUIAtlasImage(content, "login", "backBtn", 0, 0, 0, 0);
        btnBack.addClickFuntion(onBack);
        btnBack.setDepth(4);
        btnBack.setLocation(-MainWinDefine.V_width / 2 + 95, MainWinDefine.V_height / 2 - 37);

        btnStart = UICreate.createUIAtlasImage(content, "login", "createStartBtn", 0, 0, 0, 0);
        btnStart.addClickFuntion(onStart);
        btnStart.setDepth(4);
        btnStart.setLocation(MainWinDefine.V_width / 2 - 150, -MainWinDefine.V_height / 2 + 110);

        careerNameImg = UICreate.createUIAtlasImage(content, "login", "createRoleName_1", 0, 0, 0, 0);
        careerNameImg.setDepth(4);
        careerNameImg.setLocation(MainWinDefine.V_width / 2 - 140, MainWinDefine.V_height / 2 - 130);
        careerDescImg = UICreate.createUIAtlasImage(content, "login", "createRoleDesc_1", 0, 0, 0, 0);
        careerDescImg.setDepth(4);
        careerDescImg.setLocation(MainWinDefine.V_width / 2 - 140, MainWinDefine.V_height / 2 - 350);

        careerDescBg = UICreate.createUIAtlasImage(content, "login", "createRoleDescBg", 0, 0, 0, 0);
        careerDescBg.setDepth(4);
        careerDescBg.SetDimensions(34, 152);
        careerDescBg.setLocation(MainWinDefine.V_width / 2 - 215, MainWinDefine.V_height / 2 - 235);

        // ResizeHeight lets the label's height follow its text, and onSelectRole sizes
        // careerDescBg from that height.
        careerDescTxt = UICreate.createLabel(content, "", 0, 0, 30, 30, 24);
        careerDescTxt.overflowMethod = UILabel.Overflow.ResizeHeight;
        careerDescTxt.setDepth(5);
        careerDescTxt.setLocation(MainWinDefine.V_width / 2 - 227, MainWinDefine.V_height / 2 - 245);

        roleItem1 = new RoleSelectItem(content);
        roleItem1.setLocation(-MainWinDefine.V_width / 2 + 59, -MainWinDefine.V_height / 2 + 299);
        roleItem1.setDepth(4);

        roleItem2 = new RoleSelectItem(content);
        roleItem2.setLocation(-MainWinDefine.V_width / 2 + 93, -MainWinDefine.V_height / 2 + 182);
        roleItem2.setDepth(4);

        roleItem3 = new RoleSelectItem(content);
        roleItem3.setLocation(-MainWinDefine.V_width / 2 + 157, -MainWinDefine.V_height / 2 + 80);
        roleItem3.setDepth(4);

        // Created without a model; setFaqiModel sets its URL when a role with a positive mw_shape
        // is shown.
        fabaoEff = UICreate.createUIEffect(content, null, null, -100, -180);

        // At alpha 0.01 this surface is nearly invisible. Pressing it starts rotating the selected
        // model and releasing it stops the rotation.
        rotBg = UICreate.createUIAtlasImage(content, "iconantlas1", "xxpzdi", 0, 0, 300, 510);
        rotBg.mainContent.name = "rotBg";
        rotBg.setDepth(5);
        rotBg.alpha = 0.01f;
        rotBg.addClickFuntion(onMouseDown);
        rotBg.addMouseUpFuntion(onMouseUp);
    }

    void onMouseDown(GameObject go)
    {
        // Picks the model of the first selected slot. Nothing happens while that model does not
        // exist yet or its avatar is still null.
        UserPlayer roleModel = null;
        if (selectedItem1)
        {
            roleModel = roleModel1;
        }
        else if (selectedItem2)
        {
            roleModel = roleModel2;
        }
        else if (selectedItem3)
        {
            roleModel = roleModel3;
        }
        if (roleModel == null || roleModel.avatar == null)
        {
            return;
        }
        if (!isRotStart)
        {
            isRotStart = true;
            startPos = Input.mousePosition.x;
            startRot = roleModel.direction;
            // onSelectRoleRoting is registered under the key SelectRoleRot and keeps running until
            // onMouseUp removes that callback.
            FrameTimerManager.getInstance().add("SelectRoleRot", 0.001f, onSelectRoleRoting, -1);
        }
    }

    void onMouseUp(GameObject go)
    {
        if (isRotStart)
        {
            isRotStart = false;
            FrameTimerManager.getInstance().removeCallback(onSelectRoleRoting);
        }
    }

    void onSelectRoleRoting(float val)
    {
        UserPlayer roleModel = null;
        if (selectedItem1)
        {
            roleModel = roleModel1;
        }
        else if (selectedItem2)
        {
            roleModel = roleModel2;
        }
        else if (selectedItem3)
        {
            roleModel = roleModel3;
        }
        if (roleModel == null)
        {
            return;
        }
        // Direction follows horizontal mouse travel at one unit per pixel. For example, pressing
        // at x 500 on a model facing 90 and moving to x 530 gives an offset of -30 and a direction
        // of 120. Moving left turns the model the other way.
        float offset = startPos - Input.mousePosition.x;
        float curRot = startRot - offset;
        roleModel.direction = curRot;
    }
    
    void loadScene()
    {
        // Control resumes in onLoadSceneComplete once the scene has loaded.
        CreateRoleSceneController.getInstance().LoadScene(onLoadSceneComplete, true);
    }

    void onLoadSceneComplete()
    {
        // Hides the loading screen, then sets the main camera's position, angles, clip planes and
        // field of view, and resets the camRoot container to the origin.
        MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam(WinDefine.LoadingScreenWindow, WinShowHideState.Hide));

        Camera mainCamera = Camera.main;
        mainCamera.gameObject.transform.localPosition = new Vector3(0.08562728f, 0.8619227f, 5.753218f);
        mainCamera.gameObject.transform.localEulerAngles = new Vector3(-0.9940491f, -178.9339f, 0);
        mainCamera.nearClipPlane = 0.3f;
        mainCamera.farClipPlane = 1000;
        mainCamera.fieldOfView = 30;

        GameObject camRoot = ContainerUtil.getConainer("camRoot");
        camRoot.transform.localPosition = Vector3.zero;
        camRoot.transform.localEulerAngles = Vector3.zero;

        // Widgets exist only from this point on, after the scene has loaded.
        initUI();

        if (_data == null)
        {
            return;
        }
        // Window data is expected to be a List<ProtoRoleData>. Only the first three entries fill
        // slots and missing ones become empty slots, so two roles fill slots 1 and 2 while slot 3
        // shows the add icon.
        List<ProtoRoleData> roleList = _data as List<ProtoRoleData>;
        if (roleList != null)
        {
            int count = roleList.Count;
            roleItem1.setRoleData(count > 0 ? roleList[0] : null);
            roleItem2.setRoleData(count > 1 ? roleList[1] : null);
            roleItem3.setRoleData(count > 2 ? roleList[2] : null);

            // With at least one role, slot 1 is highlighted and onSelectRole is called directly.
            // With an empty list nothing is selected, so start and rotation do nothing.
            if (count > 0)
            {
                roleItem1.setSelected(true);
                onSelectRole(roleList[0]);
            }
        }
        else
        {
            roleItem1.setRoleData(null);
            roleItem2.setRoleData(null);
            roleItem3.setRoleData(null);
        }
    }
    protected override void doShowData(object val)
    {
        base.doShowData(val);
    }

    void onStart(GameObject go)
    {
        if (selectRoleData == null)
        {
            return;
        }
        // Accepts at most one start click every 3 real-time seconds. Because lastTime starts at 0,
        // clicks in the first 3 seconds after startup are also ignored.
        if (Time.realtimeSinceStartup - lastTime < 3)
        {
            return;
        }
        lastTime = Time.realtimeSinceStartup;
        AudioUtil.playBeginClickBtnSound();
        MsgUtil.callFunc(EventsDefine.START_LOGIN_GAME, selectRoleData.role_id);
    }

    void onBack(GameObject go)
    {
        // Returns to the login flow: restores the login music and the background and start
        // windows, hides the role-selection scene, calls LuaUtil.relogin, then hides this window.
        AudioManager.play("denglubgm");
        MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam(WinDefine.LoginBgWindow, WinShowHideState.Show));
        MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam(WinDefine.StartWindow, WinShowHideState.Show));

        CreateRoleSceneController.getInstance().setVisible(false);

        LuaUtil.relogin();

        hide();
    }

    void onSelectRole(object obj)
    {
        // A null payload, which an empty slot sends, switches to the CreateRoleWindow and hides
        // this one.
        selectRoleData = obj as ProtoRoleData;
        if (selectRoleData == null)
        {
            MsgUtil.callFunc(EventsDefine.WIN_SHOW_HIDE, WinParam.getWinParam(WinDefine.CreateRoleWindow, WinShowHideState.Show));
            hide();
            return;
        }
        // All three slots are asked, so the previously highlighted slot also turns its highlight
        // off.
        selectedItem1 = roleItem1.checkSelectedByRoleId(selectRoleData.role_id);
        selectedItem2 = roleItem2.checkSelectedByRoleId(selectRoleData.role_id);
        selectedItem3 = roleItem3.checkSelectedByRoleId(selectRoleData.role_id);

        // setRoleModel has to run before setFaqiModel. It sets isLoadRoleModel for a newly created
        // model, which makes setFaqiModel hide the effect until onLoadRoleComplete calls it again.
        setRoleModel();

        setFaqiModel();

        careerNameImg.setAltas("login", "createRoleName_" + selectRoleData.career);
        careerDescImg.setAltas("login", "createRoleDesc_" + selectRoleData.career);

        // The text key is offset by the career number. A null or empty result clears the text and
        // hides its background.
        string careerDesc = LanUtil.getValue(123614 + selectRoleData.career);
        if (careerDesc != null && careerDesc != "")
        {
            careerDescTxt.text = careerDesc;
            careerDescBg.setEnable(true);

            // When the text is taller than 100, the background is 40 taller than the text;
            // otherwise it stays at 152. For example, a text height of 160 gives a background of
            // 200.
            if (careerDescTxt.height > 100)
            {
                careerDescBg.SetDimensions(34, careerDescTxt.height + 40);
            }
            else
            {
                careerDescBg.SetDimensions(34, 152);
            }

            // The y position drops by a quarter of the background height (height >> 2). A height
            // of 152 gives 38, so y is V_height/2 - 241; a height of 200 gives 50.
            careerDescBg.setLocation(MainWinDefine.V_width / 2 - 215, MainWinDefine.V_height / 2 - 203 - (careerDescBg.height >> 2));
        }
        else
        {
            careerDescTxt.text = "";
            careerDescBg.setEnable(false);
        }
    }

    void setRoleModel()
    {
        // curModel is set only for a model created right now. An existing model is reactivated,
        // turned back to direction 90 and returned to its stand state, keeping the data it already
        // had.
        UserPlayer curModel = null;
        if (selectedItem1)
        {
            if (roleModel1 == null)
            {
                roleModel1 = new UserPlayer(null);
                curModel = roleModel1;
            }
            else
            {
                roleModel1.root.gameObject.SetActive(true);
                roleModel1.direction = 90;
                roleModel1.setFaQiActionStandState();
            }
            if (roleModel2 != null)
            {
                roleModel2.root.gameObject.SetActive(false);
            }
            if (roleModel3 != null)
            {
                roleModel3.root.gameObject.SetActive(false);
            }
        }
        else if (selectedItem2)
        {
            if (roleModel2 == null)
            {
                roleModel2 = new UserPlayer(null);
                curModel = roleModel2;
            }
            else
            {
                roleModel2.root.gameObject.SetActive(true);
                roleModel2.direction = 90;
                roleModel2.setFaQiActionStandState();
            }
            if (roleModel1 != null)
            {
                roleModel1.root.gameObject.SetActive(false);
            }
            if (roleModel3 != null)
            {
                roleModel3.root.gameObject.SetActive(false);
            }
        }
        else if (selectedItem3)
        {
            if (roleModel3 == null)
            {
                roleModel3 = new UserPlayer(null);
                curModel = roleModel3;
            }
            else
            {
                roleModel3.root.gameObject.SetActive(true);
                roleModel3.direction = 90;
                roleModel3.setFaQiActionStandState();
            }
            if (roleModel2 != null)
            {
                roleModel2.root.gameObject.SetActive(false);
            }
            if (roleModel1 != null)
            {
                roleModel1.root.gameObject.SetActive(false);
            }
        }
        else
        {
            // No slot matched, so every existing model is hidden.
            if (roleModel1 != null)
            {
                roleModel1.root.gameObject.SetActive(false);
            }
            if (roleModel2 != null)
            {
                roleModel2.root.gameObject.SetActive(false);
            }
            if (roleModel3 != null)
            {
                roleModel3.root.gameObject.SetActive(false);
            }
        }
        // A new model takes its looks from the selected role, using equipment, fashion, wing and
        // other shape ids. Shadow, clicking and name display are turned off, and the model stands
        // at the origin facing 90.
        if (curModel != null)
        {
            UsData data = new UsData();
            data.roleId = selectRoleData.role_id;
            data.nickname = selectRoleData.name;
            data.lvl = selectRoleData.level;
            data.career = selectRoleData.career;
            data.profession = selectRoleData.profession;
            data.gender = selectRoleData.sex;
            data.weapon_id = selectRoleData.weapon;
            data.clothes_id = selectRoleData.clothes;

            data.fashion_weapon_id = selectRoleData.fashion_weapon;
            data.fashion_clothes_id = selectRoleData.fashion_clothes;
            data.fashionHeadId = selectRoleData.fashion_head;
            data.wingId = selectRoleData.wing;
            data.fairyId = selectRoleData.fairy_shape;
            data.spoorId = selectRoleData.spoor_shape;

            data.showShadow = false;
            data.canBeClick = false;
            data.isShowName = false;
            data.hp = 1;
            data.px = 0;
            data.py = 0;
            data.pz = 0;
            data.dir = 90;
            data.kind = AnKind.PLAYER;

            curModel.data = data;
            curModel.setFaQiActionStandState();
            // When the body has loaded, this callback clears isLoadRoleModel and runs setFaqiModel
            // again.
            curModel.loadBodyCompleteCallBack = onLoadRoleComplete;
            isLoadRoleModel = true;
        }
    }

    void setFaqiModel()
    {
        // The effect is shown only when no model is loading and the role's mw_shape is above 0; in
        // every other case it is disabled.
        if (!isLoadRoleModel && selectRoleData != null && selectRoleData.mw_shape > 0)
        {
            // The model URL is reloaded only when the shape or the career has changed. If
            // ZhanQiHanger returns no folder, the path uses /mounts.
            if (selectRoleData.mw_shape != curFaqiId || selectRoleData.career != curFaqiCareer)
            {
                curFaqiId = selectRoleData.mw_shape;
                curFaqiCareer = selectRoleData.career;
                ZhanQiHanger zq = new ZhanQiHanger(selectRoleData.mw_shape, selectRoleData.career);
                string fileName = "";
                fileName = zq.getModelFile();
                string floder = zq.getFloder();
                fabaoEff.setFullUrl(UrlManager.ModelPath(fileName, floder == null ? "/mounts" : floder), zq.getModelId());
            }
            // These display settings are reapplied on every show, including when the URL was kept.
            fabaoEff.setEnable(true);
            fabaoEff.setAction(1);
            fabaoEff.setSacle(200, 200, 200);
            fabaoEff.SetRenderQueue(careerDescTxt, 1, 2);
            fabaoEff.setRot(0, 180, 0);
        }
        else
        {
            fabaoEff.setEnable(false);
        }
    }

    void onLoadRoleComplete()
    {
        isLoadRoleModel = false;
        setFaqiModel();
    }

    public override void dispose()
    {
        base.dispose();
        if (fabaoEff != null)
        {
            fabaoEff.dispose();
            fabaoEff = null;
        }
        // Stops a drag rotation that is still running, which removes its timer callback.
        onMouseUp(null);
        MsgUtil.removeEventListener(EventsDefine.SELECTE_ROLEDATA_UPDATE, onSelectRole);
        // Each model that was created is disposed; a slot whose model was never created still
        // holds null.
        if (roleModel1 != null)
        {
            roleModel1.dispose();
            roleModel1 = null;
        }
        if (roleModel2 != null)
        {
            roleModel2.dispose();
            roleModel2 = null;
        }
        if (roleModel3 != null)
        {
            roleModel3.dispose();
            roleModel3 = null;
        }
    }
}
