/*
 * Extends an animated player with a ridden mount, weapons and six put-on attachments keyed by
 * type. After the body loads, loadBodyComplete rebuilds weapons, mount and put-ons unless the
 * player is transformed. Each piece loads on its own, and its callback hangs it on a bone and
 * calls checkLoadBodyComplete. setState and updateMountState use getRideState to place the avatar
 * either on the mount's hang bone or back under root, moving the name bar with it. dispose,
 * hiding, death and clearRes all dispose weapons, mount and put-ons, and the direction setter
 * keeps the stored angle within -180 to 180.
 */
using System.Collections.Generic;
using Proto;
using LuaInterface;
using UnityEngine;

/// <summary>
/// 	带有坐骑玩家
/// </summary>	
public class MountPlayer : AnimalPlayer
{
    protected Mount mount;
    /// <summary>
    /// Null until initWeapons runs, and again after clearWeapons.
    /// </summary>
    protected List<Weapon> weapons; //武器
    /// <summary>
    /// 是否能改变状态
    /// </summary>
    public bool stateCanChange = true;
    /// <summary>
    /// Keyed by MpData put-on type (1..6); each entry is disposed and removed by clearPutOn
    /// before a new one is created for that type.
    /// </summary>
    protected Dictionary<int, Wing> putOnDic = new Dictionary<int, Wing>();
    /// <summary>
    /// -100 marks the name offsets as not yet captured; the first ride reads the real value and
    /// sets rideNamePos 0.8 higher.
    /// </summary>
    protected float norNamePos = -100f; //正常位置名字栏的偏移
    protected float rideNamePos = -100f; //骑乘位置名字栏的偏移

    public MountPlayer(GameObject p = null) : base(p) { }

    public MpData mpData
    {
        get { return _data as MpData; }
    }

    #region 播放动作

    public override void forceUpdate(int action, bool isForce = false, int playTime = -1,
        int endAction = 0, bool resetAct = false, int actHash = -1, float actTime = 0f)
    {
        base.forceUpdate(action, isForce, playTime, endAction, resetAct, actHash, actTime);
        // Every action change re-evaluates whether the footprint attachment should be visible.
        checkShowSpoor();//跑动过程中如果有脚印那么要暂时隐藏
    }

    /// <summary>
    /// 检测显示脚印
    /// </summary>
    private void checkShowSpoor()
    {
        // Footprints are hidden while curAction is RUSH or a rush or move state is active, and
        // shown otherwise, but only when the SPOOR put-on exists and its object has loaded.
        if (curAction == AnConst.RUSH || ac.isDoingAction(AnConst.STATE_RUSH) || ac.isDoingAction(AnConst.STATE_MOVE))
        {
            if (putOnDic.ContainsKey(MpData.SPOOR) && putOnDic[MpData.SPOOR].gameObject != null)
            {//跑的时候不显示脚印
                putOnDic[MpData.SPOOR].gameObject.SetActive(false);
            }
        }
        else
        {
            if (putOnDic.ContainsKey(MpData.SPOOR) && putOnDic[MpData.SPOOR].gameObject != null)
            {
                putOnDic[MpData.SPOOR].gameObject.SetActive(true);
            }
        }
    }

    private float lastSpoorTime = 0;
    public override void frameScript(float deltaTime = 0)
    {
        base.frameScript(deltaTime);
        //走路或者跑步状态显示鞋印
        if ((ac.isDoingAction(AnConst.STATE_MOVE) || ac.isDoingAction(AnConst.STATE_JOY_MOVE)) && !ac.isDoingAction(AnConst.STATE_RUSH) && putOnDic.ContainsKey(MpData.SPOOR))
        {
            // While moving without rushing and with a SPOOR attachment, a footprint effect is
            // spawned at most once per getSpoorTime seconds. The timestamp advances even when the
            // player is hidden, so a hidden player skips that slot rather than catching up.
            if (Time.realtimeSinceStartup - lastSpoorTime > CommonConfig.getSpoorTime())
            {
                lastSpoorTime = Time.realtimeSinceStartup;
                if (!ThingUtil.instance.isHidingItem(data.roleId))
                {
                    EffectManager.getInstance().playActionEffect(this, mpData.spoorId.ToString(), 0f,
                        -1f, 0f, this);
                }
            }
        }
    }

    public override void loadBodyComplete(LoadRequest lr, object paramObj)
    {
        // Any previous avatar is destroyed first, so the newly loaded body replaces it.
        if (_avatar != null)
        {
            GameObject.Destroy(_avatar);  //被动技能变身时覆盖装备
            _avatar = null;
        }
        base.loadBodyComplete(lr, paramObj);

        //已转职玩家变身bug
        BuffVo bianxingBuff = anData.getBuffBianXing();
        // With a transform buff, none of the attachments, effects or state are rebuilt. Without
        // it, a transformed state still skips weapons, mount and put-ons, but effects and the
        // state are applied.
        if (bianxingBuff == null)  //不是变身buff
        {
            if (!mpData.curState.getState(ActionState.STATE_BIANXING))
            {
                initWeapons();
                initMount();
                showAllPutOn();

                // A non-zero jinglingId requests, through ADD_FOLLOW_JINGLING, a follower at the
                // owner's current position.
                if (mpData.jinglingId != 0)
                {
                    JingLingAddData jlData = new JingLingAddData();
                    jlData.ownerId = data.roleId;
                    jlData.px = data.px;
                    jlData.py = data.py;
                    jlData.pz = data.pz;
                    jlData.sharpId = mpData.jinglingId;

                    MsgUtil.callFunc(EventsDefine.ADD_FOLLOW_JINGLING, jlData);
                }
            }

            initEffects();
            // force is true, so the state is reapplied even when its value has not changed.
            setState(mpData.curState, true);
        }
    }

    #endregion

    #region 武器

    public void initWeapons()
    {
        // Nothing is built without a loaded avatar, while transformed, or without weapon data; old
        // weapons are cleared only after these checks pass.
        if (_avatar == null || (_avatar.transform == null)) return;
        if (getRideState() == ActionState.STATE_BIANXING) return;

        IPlayerEqu weaponVo = mpData.weaponVo;
        if (weaponVo == null) return;
        clearWeapons();
        weapons = new List<Weapon>();

        List<string> norHanger;
        List<string> figHanger;
        //特殊的武器挂点
        List<Vector3> norPos = null;
        List<Vector3> fightPos = null;
        List<Quaternion> norRot = null;
        List<Quaternion> figRot = null;
        List<Vector3> norSca = null;
        List<Vector3> fightSca = null;
        //-------------
        if (weaponVo is EquipVO)
        {
            // EquipVO supplies per-career lists of hang points and offsets; other weapon data
            // gives one normal and one fight hang point and no offsets.
            norHanger = (weaponVo as EquipVO).getNormalHangPoints(mpData.career);
            figHanger = (weaponVo as EquipVO).getFightHangPoints(mpData.career);
            norPos = (weaponVo as EquipVO).getNormalPos(mpData.career);
            fightPos = (weaponVo as EquipVO).getFightPos(mpData.career);
            norRot = (weaponVo as EquipVO).getNormalRot(mpData.career);
            figRot = (weaponVo as EquipVO).getFightRot(mpData.career);
            norSca = (weaponVo as EquipVO).getNormalSca(mpData.career);
            fightSca = (weaponVo as EquipVO).getFightSca(mpData.career);
        }
        else
        {
            norHanger = new List<string>();
            figHanger = new List<string>();
            norHanger.Add(weaponVo.getNormalHangPoint(mpData.career));
            figHanger.Add(weaponVo.getFightHangPoint(mpData.career));
        }

        if (weapons != null)
        {
            // One Weapon is created per normal hang point, and figHanger is read at the same
            // index. Missing offsets take defaults: with two hang points and one norPos entry, the
            // second weapon gets Vector3.zero, rotation defaults to Direction2D.ZERO and scale to
            // Vector3.one.
            for (int i = 0; i < norHanger.Count; i++)
            {
                Weapon weapon = new Weapon(weaponVo, _avatar.transform, animationControl);
                weapon.normalBone = norHanger[i];
                weapon.fightBone = figHanger[i];
                weapon.playerType = _data.kind;
                weapon.offsetNorPos = (norPos != null && norPos.Count > i) ? norPos[i] : Vector3.zero;
                weapon.offsetFightPos = (fightPos != null && fightPos.Count > i) ? fightPos[i] : Vector3.zero;
                weapon.offsetNorRot = (norRot != null && norRot.Count > i) ? norRot[i] : Direction2D.ZERO;
                weapon.offsetFightRot = (figRot != null && figRot.Count > i) ? figRot[i] : Direction2D.ZERO;
                weapon.offsetNorSca = (norSca != null && norSca.Count > i) ? norSca[i] : Vector3.one;
                weapon.offsetFightSca = (fightSca != null && fightSca.Count > i) ? fightSca[i] : Vector3.one;
                weapon.index = i;
                
                weapons.Add(weapon);
                // The callback is set before init, so onWeaponInit can hang the weapon once it is
                // ready.
                weapon.initCallback = onWeaponInit;
                weapon.init();
            }
        }
    }

    /// <summary>
    /// 移动挂点的武器挂点
    /// </summary>
    protected void resetWeaponHange()
    {
        if (_avatar != null && weapons != null)
        {
            for (int i = 0; i < weapons.Count; i++)
            {
                Weapon weapon = weapons[i];
                if (weapon != null && (weapon.gameObject != null))
                {
                    // Outside fight each weapon hangs on its normal bone with
                    // updateConfigTrans(1); in fight it moves to the fight bone with
                    // updateConfigTrans(2).
                    if (!mpData.curState.getState(ActionState.STATE_FIGHT))
                    {
                        weapon.gameObject.transform.parent = ContainerUtil.findBoneTransform(_avatar.gameObject.transform, weapon.normalBone);
                        weapon.updateConfigTrans(1);
                    }
                    else
                    {

                        weapon.gameObject.transform.parent = ContainerUtil.findBoneTransform(_avatar.gameObject.transform, weapon.fightBone);
                        weapon.updateConfigTrans(2);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 武器初始化完成回调
    /// </summary>
    /// <param name="pt"></param>
    private void onWeaponInit(int pt)
    {
        // Any exception while re-hanging or checking completion disposes all weapons.
        try
        {
            if (_avatar != null)
            {
                resetWeaponHange();
                checkLoadBodyComplete();
            }
        }
        catch
        {
            clearWeapons();
        }
    }

    #endregion

    #region 坐骑

    protected void initMount()
    {
        // The old mount is disposed even when the new one cannot be built.
        clearMount();
        if (_avatar == null || (_avatar.transform == null)) return;
        if (mpData.mountsData != null)
        {
            // A mount is created only when both root and the animation control exist; its id is
            // recorded so updateMountState can detect a changed mount_id.
            if (root != null && _animationControl != null)
            {
                mount = new Mount(mpData.mountsData, root.transform, _animationControl, 1);
                mount.id = mpData.mount_id;
                mount.ownerPlayer = this;
                mount.playerType = _data.kind;
                mount.initCallback = onMountInit;
                mount.init();
            }
        }
    }

    protected override void setWeaponState(bool val)
    {
        //装载武器
        if (weapons == null) return;
        // Toggles only weapons whose objects have loaded.
        for (int i = 0; i < weapons.Count; i++)
        {
            if (weapons[i] != null && (weapons[i].gameObject != null))
            {

                weapons[i].gameObject.SetActive(val);
            }
        }
    }

    private void onMountInit(int pt)
    {
        // The mount is placed before checkLoadBodyComplete runs.
        updateMountState();
        checkLoadBodyComplete();
    }

    #endregion

    #region 状态

    public virtual void setState(ActionState curState, bool force = false)
    {
        if (_avatar == null) return;
        if (!stateCanChange) return;
        // Skips the work when the state value is unchanged, unless force is set.
        if (modelState.value == curState.value && !force) return;
        // True when the transformed bit differs between the old and new state; the body is then
        // reloaded.
        bool isbianxing = modelState.getState(ActionState.STATE_BIANXING) != curState.getState(ActionState.STATE_BIANXING);
        modelState.value = curState.value;

        if (isbianxing)
        {
            loadBody();
        }

        // When the player is neither transformed nor changing transform, the mount placement is
        // refreshed; when the bit has just cleared, only loadBody runs here.
        if (!curState.getState(ActionState.STATE_BIANXING) && !isbianxing)
        {
            updateMountState();
        }

        // While transformed, the mount state is refreshed and effects are cleared.
        if (curState.getState(ActionState.STATE_BIANXING))
        {
            updateMountState();
            clearEffectList();
        }

        // The current action, effect positions and weapon bones are reapplied for the new state.
        forceUpdate(_curAction, false, _playTime, 0, false);
        updateEffectPos();
        resetWeaponHange();
    }

    private void updateMountState()
    {
        if (avatar == null) return;
        bool rideState = getRideState() == ActionState.STATE_MOUNT;
        if (rideState)
        {
            // A missing mount, a missing mount object or a different mount (id differs from
            // mount_id) puts the avatar back under root, rebuilds the mount and returns;
            // onMountInit calls this method again once the new mount is ready.
            if (mount == null || (mount.gameObject == null) || (mount != null && mount.id != mpData.mount_id))
            {
                //坐骑被换掉以后，需要把avatar和武器恢复到原来的状态，并且重新初始化坐骑，主要是针对乌鸦九天坐骑比较小的问题
                avatar.transform.parent = root.transform;
                initAvatarPos();
                clearMount();
                initMount();
                return;
            }
            else
            {
                mount.gameObject.SetActive(true);
                Transform avatarContainer = ContainerUtil.findBoneTransform(mount.gameObject.transform, mpData.mountsData.getNormalHangPoint(mpData.career));
                // Without the hang bone the method returns before moving the avatar or refreshing
                // direction and action.
                if (avatarContainer == null) return;

                // The avatar is parented to the bone with the ZhanQiHanger local position,
                // rotation and scale from mountsData.
                _avatar.transform.parent = avatarContainer;
                _avatar.transform.localPosition = (mpData.mountsData as ZhanQiHanger).localposion;
                _avatar.transform.localRotation = (mpData.mountsData as ZhanQiHanger).localrotion;
                _avatar.transform.localScale = (mpData.mountsData as ZhanQiHanger).localscale;

                // The name bar's x is captured once. Riding moves it 0.8 along x, and leaving the
                // mount restores it.
                if (norNamePos == -100)
                {
                    norNamePos = headContainer.transform.localPosition.x;
                    rideNamePos = norNamePos + 0.8f;
                }

                Vector3 pos = headContainer.transform.localPosition;
                headContainer.transform.localPosition = new Vector3(rideNamePos, pos.y, pos.z);
            }
        }
        else
        {
            // When not riding, the avatar returns to root, the mount object is hidden rather than
            // disposed, and the avatar position is reset.
            avatar.transform.parent = root.transform;
            if (mount != null && (mount.gameObject != null))
            {
                mount.gameObject.SetActive(false);
            }
            initAvatarPos();
            if (norNamePos != -100)
            {
                Vector3 pos = headContainer.transform.localPosition;
                headContainer.transform.localPosition = new Vector3(norNamePos, pos.y, pos.z);
            }
        }

        // Reapplying the stored direction rotates whichever object now carries the facing, then
        // the current action is forced to replay.
        direction = _data.dir;
        updateEffectPos();
        forceUpdate(_curAction, true, _playTime);
    }

    #endregion

    #region 外型

    private IPlayerEqu getPutOnData(int pt)
    {
        IPlayerEqu data = null;

        // Maps a put-on type to its data; an unknown type returns null.
        switch (pt)
        {
            case MpData.WING:
                data = mpData.wingData;
                break;
            case MpData.FAIRY:
                data = mpData.fairyData;
                break;
            case MpData.FAQI:
                data = mpData.faqiData;
                break;
            case MpData.SPOOR:
                data = mpData.spoorData;
                break;
            case MpData.FASHIN_HEAD:
                data = mpData.fashionHeadData;
                break;
            case MpData.LONGMAI:
                data = mpData.longmaiData;
                break;
        }

        return data;
    }

    public void initPutOn(int pt)
    {
        // Clearing first keeps at most one Wing per type; a transformed player, or one without a
        // loaded avatar, gets none.
        clearPutOn(pt);
        if (_avatar == null || (_avatar.transform == null)) return;
        if (getRideState() == ActionState.STATE_BIANXING) return;
        IPlayerEqu data = getPutOnData(pt);
        if (data != null)
        {
            if (root != null && _animationControl != null)
            {
                Wing wing = new Wing(data, root.transform, _animationControl);
                // The entry is stored before init so onPutOnInit can find it by type.
                putOnDic[pt] = wing;
                wing.playerType = _data.kind;
                wing.initCallback = onPutOnInit;
                wing.ptype = pt;
                wing.init();
            }
        }
    }

    private void onPutOnInit(int pt)
    {
        // If the entry was cleared before loading finished, the callback does nothing.
        if (!putOnDic.ContainsKey(pt)) return;
        Wing wing = putOnDic[pt];
        IPlayerEqu wingData = getPutOnData(pt);

        GameObject obj = wing.gameObject;
        string normalHangPoint = wingData.getNormalHangPoint(mpData.career);
        Transform hangTransform = null;
        // "base" hangs the attachment on root; any other name is looked up as a bone of the
        // avatar. When the bone is missing, the object stays unparented and checkLoadBodyComplete
        // is not called.
        if (normalHangPoint == "base")
        {
            hangTransform = root.transform;
        }
        else
        {
            hangTransform = ContainerUtil.findBoneTransform(_avatar.transform, normalHangPoint);
        }
        if (hangTransform == null) return;
        obj.transform.parent = hangTransform;

        wing.updateConfigTrans();

        checkLoadBodyComplete();

        // Footprint visibility is re-checked once its object exists.
        if (pt == MpData.SPOOR)//脚印特殊处理
        {
            checkShowSpoor();
        }
    }

    #endregion

    #region  清空数据

    public override void dispose()
    {
        // Base disposal runs first, then weapons, mount and every put-on are released.
        base.dispose();
        clearWeapons();
        clearMount();
        clearAllPutOn();
    }

    private void clearWeapons()
    {
        if (weapons != null)
        {
            for (int i = 0; i < weapons.Count; i++)
            {
                weapons[i].dispose();
            }
            weapons = null;
        }
    }

    private void clearMount()
    {
        if (mount != null)
        {
            mount.dispose();
            mount = null;
        }
    }

    protected void clearAllPutOn(bool hideMyEffect = false)
    {
        // Types 1 to 6 are cleared; with hideMyEffect the fashion head is kept.
        for (int i = 1; i <= 6; i++)
        {
            if (hideMyEffect && i == MpData.FASHIN_HEAD)
            {
                continue;
            }
            clearPutOn(i);
        }
    }

    protected void showAllPutOn()
    {
        // Rebuilds all six types, each disposing its previous attachment first.
        for (int i = 1; i <= 6; i++)
        {
            initPutOn(i);
        }
    }

    private void clearPutOn(int pt)
    {
        if (!putOnDic.ContainsKey(pt)) return;
        Wing wing = putOnDic[pt];
        if (wing != null)
        {
            wing.dispose();
            wing = null;
        }
        putOnDic.Remove(pt);
    }

    protected void initEffects()
    {
        updateEffectPos();
    }

    #endregion

    #region  隐藏选项设置
    protected override void doWhileHideShield()
    {
        base.doWhileHideShield();
        clearWeapons();
        clearMount();
        clearAllPutOn(false);
    }
    #endregion

    /// <summary>
    /// 死亡规则播放死亡效果
    /// </summary>
    protected override void PlayDeadEffect(bool showRelive = true)
    {
        base.PlayDeadEffect(showRelive);
        clearMount();
        clearWeapons();
        clearAllPutOn(false);
    }

    protected override void clearRes()
    {
        // Here the attachments are released before the base resources.
        clearMount();
        clearWeapons();
        clearAllPutOn(false);
        base.clearRes();
    }

    public override int getRideState()
    {
        if (mpData.curState.getState(ActionState.STATE_BIANXING))
        {
            return ActionState.STATE_BIANXING;
        }
        else if (mpData.curState.getState(4))
        {
            // When curState.getState(4) is set, the player rides unless rushing, fighting or
            // GlobalVar.isActing; those cases, and any state without that bit, return 0.
            if (ac.isDoingAction(AnConst.STATE_RUSH) || mpData.curState.getState(ActionState.STATE_FIGHT) || GlobalVar.isActing)
            {
                return 0;
            }
            else
            {
                return ActionState.STATE_MOUNT;
            }
        }
        else
            return 0;
    }

    /// <summary>
    /// 获取可乘坐状态
    /// </summary>
    /// <returns></returns>
    public override bool isMountLoaded()
    {
        return mount != null && mount.isLoaded;
    }

    /// <summary>
    /// 跳动
    /// </summary>
    /// <param name="jumpPoint"></param>
    /// <param name="jumpSpeed"></param>
    /// <param name="jumpAcc"></param>
    /// <param name="action"></param>
    /// <param name="stillJump"></param>
    /// <param name="fromJumpPoint"></param>
    /// <param name="toLand"></param>
    /// <param name="jumpEndAct"></param>
    public override void jumpTo(Vector3 jumpPoint, float jumpSpeed = 600, float jumpAcc = 700, int action = -1, bool stillJump = false, bool fromJumpPoint = false, bool toLand = true, int jumpEndAct = 0)
    {
        base.jumpTo(jumpPoint, jumpSpeed, jumpAcc, action, stillJump, fromJumpPoint, toLand, jumpEndAct);
        // Mount placement is refreshed both when a jump starts and when it completes.
        updateMountState();
    }

    /// <summary>
    /// 每次跳动完成
    /// </summary>
    public override void OnCompleteJumping()
    {
        base.OnCompleteJumping();
        updateMountState();
    }

    protected override void checkShieldState()
    {
        // The own player follows SHIELD_MYEFFECT and keeps the fashion head when hiding; other
        // players follow SHIELD_OTHER_PET and lose all six. Any value other than 1 rebuilds every
        // put-on.
        if (data.roleId == GlobalVar.roleId)
        {
            int act = PlayerData.getInstance().getSettingValue(SettingConfig.SHIELD_MYEFFECT);
            if (act == 1)
            {
                clearAllPutOn(true);
            }
            else
            {
                showAllPutOn();
            }

        }
        else
        {
            int act = PlayerData.getInstance().getSettingValue(SettingConfig.SHIELD_OTHER_PET);

            if (act == 1)
            {
                clearAllPutOn(false);
            }
            else
            {
                showAllPutOn();
            }

        }
    }


    public override float direction
    {
        set
        {
            _currDir = value;
            // The stored angle is wrapped into -180 to 180: 270 becomes -90, and -200 becomes 160.
            while (_currDir > 180)
            {
                _currDir -= 360;
            }
            while (_currDir < -180)
            {
                _currDir += 360;
            }

            _data.dir = _currDir;

            // The rotation uses the unwrapped value, which gives the same orientation; 270 yields
            // a y angle of -180. A loaded mount turns while riding; otherwise the avatar turns.
            if (getRideState() == ActionState.STATE_MOUNT && mount != null && mount.isLoaded)
            {
                mount.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0, -value + 90, 0));
            }
            else
            {
                if (_avatar)
                {
                    _avatar.transform.localRotation = Quaternion.Euler(new Vector3(0, -value + 90, 0));
                }
            }
            faceToCam();
        }

        get { return base.direction; }
    }
}
