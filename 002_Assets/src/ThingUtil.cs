/*
 * Keeps the scene's things, such as players, NPCs, exits, jump points, effects and walls, in one
 * ThingMap behind a lazily created singleton. initSceneConfigObject builds the static things from
 * the current scene's MapConfigData. Every add method wraps a data object in a matching player
 * type and registers it through add. Lookups, removal and per-thing refreshes all go through the
 * same map. Fixed id bases keep generated things apart: exits from 50000, warn effects from 60000,
 * scene and safe-area effects from 70000, and jump points from 80001. A hide list of role ids
 * outlasts spawning, so users and followers added later still start hidden, and a cam-effect table
 * keeps one item per cid.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ThingUtil
{
    /// <summary>
    /// Created on first access of instance. The map, the hide list and the cam-effect table below
    /// all live on this single object, so every caller shares them.
    /// </summary>
    private static ThingUtil _instance;
    public static ThingUtil instance {
        get {
            if (_instance == null) {
                _instance = new ThingUtil();
            }
            return _instance;
        }
    }
    public List<long> getThingIds() {
        return _map.thingIds;
    }
    public Dictionary<long, ThingPlayer> getAllThings() {
        return _map.thingDic;
    }
    /// <summary>
    /// Builds the current scene's static things in this order. Each step rereads MapConfigData for
    /// PlayerData's scene_id, so scene_id must already point at the new scene. Safe-area ids
    /// continue after the scene-effect ids, and both steps derive those ids from the same config.
    /// </summary>
    public void initSceneConfigObject() {
        genrateSound();
        initNpcs();
        initExits();
        initJumpPoints();
        initSceneEffect();
        initWalls();
        initSafeEffect();
    }
    /// <summary>
    /// With a music entry, the track is started and then allMusicDownTo is called with 0 and then
    /// with 1. Without one, only the call with 0 runs.
    /// </summary>
    private void genrateSound() {
        MapConfigData configData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
        string music = configData.music;
        if (music != null) {
            AudioManager.play(music);
            AudioManager.allMusicDownTo(0f, 1, false, false);
            AudioManager.allMusicDownTo(1f, 1, false, true);
        }
        else {
            AudioManager.allMusicDownTo(0f, 1, false, true);
        }
    }
    /// <summary>
    /// Role ids hidden by hidePlayer and not yet shown again, kept without duplicates. addUser and
    /// addPet consult it, so things spawned later start hidden.
    /// </summary>
    private List<long> hideList = new List<long>();
    /// <summary>
    /// 隐藏角色
    /// </summary>
    /// <param name="rid"></param>
    public void hidePlayer(long rid) {

        // The id is recorded before the lookup, so hiding a role that is not spawned yet still
        // takes effect when addUser later creates it.
        int idx = hideList.IndexOf(rid);
        if (idx == -1) {
            hideList.Add(rid);
        }
        ThingPlayer tp = getThingById(rid);
        if (tp != null) {
            tp.root.SetActive(false);
        }
        else { return; }
        // For player and user kinds the data is read as UsData. The thing under pet_id and the
        // thing at roleId plus the fixed offset are hidden along with the role, each only if it
        // exists.
        if (tp.data.kind == AnKind.PLAYER || tp.data.kind == AnKind.USER) {
            //隐藏坐骑	
            long pet_id = (tp.data as UsData).pet_id;
            long father_id = (tp.data as UsData).roleId + 10000000000L;

            tp = getThingById(pet_id);
            if (tp != null) {
                tp.root.SetActive(false);
            }

            //隐藏法器
            tp = getThingById(father_id);
            if (tp != null) {
                tp.root.SetActive(false);
            }
        }

    }
    /// <summary>
    /// 显示角色
    /// </summary>
    /// <param name="rid"></param>
    public void showPlayer(long rid) {
        // Removing the id first means isHidingItem reports false for it from here on.
        int idx = hideList.IndexOf(rid);
        if (idx != -1) {
            hideList.RemoveAt(idx);
        }
        // A role with no spawned thing stops here, having already left the hide list.
        ThingPlayer tp = getThingById(rid);
        if (tp != null) {
            tp.root.SetActive(true);
        }
        else { return; }
        // Mirrors hidePlayer, switching the same two companion things back on when present.
        if (tp.data.kind == AnKind.PLAYER || tp.data.kind == AnKind.USER) {
            //显示坐骑	
            long pet_id = (tp.data as UsData).pet_id;
            long father_id = (tp.data as UsData).roleId + 10000000000L;

            tp = getThingById(pet_id);
            if (tp != null) {
                tp.root.SetActive(true);
            }

            //显示法器
            tp = getThingById(father_id);
            if (tp != null) {
                tp.root.SetActive(true);
            }
        }
        // Re-deactivates every id still listed, so a root switched on above that also belongs to a
        // still-hidden id ends up inactive again. Only the listed ids are touched here, not their
        // followers.
        for (int i = 0; i < hideList.Count; i++) {
            tp = getThingById(hideList[i]);
            if (tp != null) {
                tp.root.SetActive(false);
            }
        }
    }
    /// <summary>
    /// 锁定自己操作
    /// </summary>
    public void lockControl() {
        // The cast gives null when the own role id is missing or is not a RolePlayer, and then
        // nothing is locked. cancelLockControl undoes this by disabling the same state flag.
        RolePlayer player = getThingById(PlayerData.getInstance().data.roleId) as RolePlayer;
        if (player != null) {
            player.ac.setActionState(ActionState.IS_CTRL_LOCK, false, false, false, false, false, false, false);
        }
    }
    /// <summary>
    /// 取消 自己操作锁定
    /// </summary>
    public void cancelLockControl() {
        RolePlayer player = getThingById(PlayerData.getInstance().data.roleId) as RolePlayer;
        if (player != null) {
            player.ac.disableActionState(ActionState.IS_CTRL_LOCK);
        }
    }
    /// <summary>
    /// 发送者是否隐藏
    /// </summary>
    /// <param name="rid"></param>
    /// <returns></returns>
    public bool isHidingItem(long rid) {
        // Linear scan over the hide list.
        int idx = hideList.IndexOf(rid);
        return idx != -1;
    }
    private void initNpcs() {
        MapConfigData configData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
        List<NpcSceneConfigData> array = configData.npcs;
        for (int i = 0; i < array.Count; i++) {
            // The config id fills both constructor arguments, and hp and maxHp are both set to 1.
            // talkFaceTarget is true unless noTurn is exactly 1.
            MonsterData data = new MonsterData(array[i].id, array[i].id);
            data.kind = AnKind.NPC;
            data.hp = data.maxHp = 1;//npc点击不需要判断血量了
            data.px = array[i].posX;
            data.py = array[i].posY;
            data.pz = array[i].posZ;
            data.dir = array[i].dir;
            data.talkFaceTarget = !(array[i].noTurn == 1);
            this.addNpc(data);
        }
    }
    private void initExits() {
        MapConfigData configData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
        List<ExitsSceneConfigData> array = configData.exits;
        for (int i = 0; i < array.Count; i++) {
            // The exit's list index becomes its id offset, so the first exit is 50000 and the
            // second 50001.
            ExitData data = createExitData(i, array[i].targetScene, array[i].posX, array[i].posY, array[i].posZ, array[i].targetPosX, array[i].targetPosY, array[i].targetPosZ);
            this.addExit(data);
        }
    }
    private void initWalls() {
        MapConfigData configData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
        List<TempWallData> array = configData.wallList;
        for (int i = 0; i < array.Count; i++) {
            this.addWall(array[i]);
        }
    }
    /// <summary>
    /// Exits get roleId 50000 plus idx, with name, shadow and clicking turned off. Passing the same
    /// idx twice gives the same roleId.
    /// </summary>
    public ExitData createExitData(int idx, int targetScene, int posX, int posY, int posZ, int targetPosX, int targetPosY, int targetPosZ) {
        return new ExitData() {
            kind = AnKind.EXIT,
            roleId = 50000 + idx,
            targetScene = targetScene,
            px = posX,
            py = posY,
            pz = posZ,
            targetX = targetPosX,
            targetY = targetPosY,
            targetZ = targetPosZ,
            isShowName = false,
            showShadow = false,
            canBeClick = false
        };
    }
    private void initJumpPoints() {
        MapConfigData configData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);

        List<JumpPoint> array = configData.jumpList;
        // Ids are pre-incremented, so the first jump start is 80001 and each start is followed by
        // its midpoints. For example, a jump with two midpoints followed by another jump gives
        // 80001, 80002, 80003 and 80004.
        long curId = 80000;
        // Positions already claimed in this scene. A later start or midpoint at exactly the same
        // coordinates is built with showBody false, so only one body shows there.
        List<Vector3> tmidPList = new List<Vector3>();
        bool haveCoord = false;
        for (int i = 0; i < array.Count; i++) {
            JumpData data = new JumpData();
            data.kind = AnKind.JUMP_POINT;
            curId++;
            data.roleId = curId;
            data.px = array[i].posX;
            data.py = array[i].posY;
            data.pz = array[i].posZ;
            data.targetX = array[i].targetX;
            data.targetY = array[i].targetY;
            data.targetZ = array[i].targetZ;
            data.radius = array[i].r;
            data.midPoints = array[i].midPoints;
            if (array[i].hideStart)
                data.showBody = false;
            data.isShowName = false;
            data.showShadow = false;
            data.canBeClick = false;

            // A position is recorded even when hideStart already hid its body, so a later point at
            // the same spot stays hidden as well.
            haveCoord = haveSameCoordJumpInScene(tmidPList, data.px, data.py, data.pz);
            if (haveCoord)
                data.showBody = false;
            else
                tmidPList.Add(new Vector3(data.px, data.py, data.pz));
            addJump(data);

            // Every midpoint becomes its own JumpData marked isMidPoint, with no target, and
            // follows the same duplicate-position rule. hideMid hides all midpoints of this jump.
            for (int j = 0; j < array[i].midPoints.Count; j++) {

                Vector3 midP = array[i].midPoints[j];
                haveCoord = haveSameCoordJumpInScene(tmidPList, midP.x, midP.y, midP.z);
                JumpData jdata = new JumpData();
                if (haveCoord)
                    jdata.showBody = false;
                else
                    tmidPList.Add(midP);

                jdata.kind = AnKind.JUMP_POINT;
                curId++;
                jdata.roleId = curId;
                jdata.px = midP.x;
                jdata.py = midP.y;
                jdata.pz = midP.z;
                jdata.isShowName = false;
                jdata.showShadow = false;
                jdata.canBeClick = false;
                jdata.isMidPoint = true;
                if (array[i].hideMid)
                    jdata.showBody = false;
                addJump(jdata);
            }
        }
    }

    /// <summary>
    /// Compares with exact float equality on each axis, so points that differ by any rounding
    /// amount count as different.
    /// </summary>
    private bool haveSameCoordJumpInScene(List<Vector3> tmidPList, float tx, float ty, float tz) {
        bool retVal = false;
        for (int i = 0; i < tmidPList.Count; i++) {
            if (tmidPList[i].x == tx && tmidPList[i].y == ty && tmidPList[i].z == tz) {
                retVal = true;
                break;
            }
        }
        return retVal;
    }

    private void initSceneEffect() {
        MapConfigData configData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
        List<EffectSceneConfigData> array = configData.sceneEffects;

        for (int i = 0; i < array.Count; i++) {
            SceneEffectData data = new SceneEffectData();
            data.kind = AnKind.SCENE_EFFECT;
            // Scene effects take 70000 plus their list index, which is why initSafeEffect starts
            // its own counter at the scene-effect count.
            data.roleId = 70000 + i;
            data.px = array[i].posX;
            data.py = array[i].posY;
            data.pz = array[i].posZ;
            data.rotX = array[i].rotX;
            data.rotY = array[i].rotY;
            data.rotZ = array[i].rotZ;
            data.scaX = array[i].scaX;
            data.scaY = array[i].scaY;
            data.scaZ = array[i].scaZ;
            data.canBeClick = false;
            data.effectFile = array[i].effectFile;
            data.effectName = array[i].effectName;
            data.showShadow = false;
            this.addSceneEffect(data);
        }
    }

    private void initSafeEffect() {
        MapConfigData configData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
        List<SafeAreaData> array = configData.safeAreaList;
        // Counts up across all safe areas so every marker gets its own id from addSafeAreaEff,
        // starting just after the ids taken by the scene effects.
        int curCount = configData.sceneEffects.Count;
        SafeAreaData sad;
        for (int i = 0; i < array.Count; i++) {
            sad = array[i];
            // Areas with no effect count add nothing and leave the counter unchanged.
            if (sad.effectNum <= 0) continue;

            //如果是正圆形区域
            if (sad.isCircular) {
                Vector3 tarPos;
                float beginRad;
                for (int j = 0; j < sad.effectNum; j++) {
                    // Markers are spread at equal angles, with sin on x and cos on z, and y stays
                    // at the center's height. For effectNum 4 and radius 2, j=0 sits at the center
                    // plus 2 on z and j=1 at the center plus 2 on x.
                    beginRad = (float)(2f * Math.PI * (float)j / sad.effectNum);
                    tarPos = new Vector3();
                    tarPos.x = sad.center.x + (float)Math.Sin(beginRad) * sad.radius;
                    tarPos.y = sad.center.y;
                    tarPos.z = sad.center.z + (float)Math.Cos(beginRad) * sad.radius;
                    this.addSafeAreaEff(curCount, tarPos);
                    curCount++;
                }
            }
            //如果是长方形区域
            else if (sad.isRectangle) {
                // beWidth is the wanted spacing along the outline; distance 20 with effectNum 10
                // gives 2.
                float dis = sad.distance;
                float beWidth = dis / sad.effectNum;
                int vertexSum = sad.vertexList.Count;
                Vector3 posA, posB;
                // Each edge runs from the previous vertex to this one, and j=0 wraps from the last
                // vertex back to the first, which closes the outline. An empty vertex list adds
                // nothing.
                for (int j = 0; j < vertexSum; j++) {
                    if (j > 0) {
                        posA = sad.vertexList[j - 1];
                        posB = sad.vertexList[j];
                    }
                    else {
                        posA = sad.vertexList[vertexSum - 1];
                        posB = sad.vertexList[j];
                    }
                    float segDis = Vector3.Distance(posA, posB);
                    // Math.Round picks how many markers fit the edge. A 6-unit edge with spacing 2
                    // gives 3 markers, at 0, 2 and 4 from posA. The far end is left to the next
                    // edge, which starts there.
                    double segNum = Math.Round(segDis / beWidth);

                    //防止线段不够长特效撑开的情况
                    if (segNum > 1) {
                        // Stretching the spacing to segDis divided by the count makes the markers
                        // fill the edge evenly up to posB.
                        segDis = segDis / (int)segNum;
                        Vector3 dirV = posB - posA;
                        dirV.Normalize();
                        for (int k = 0; k < segNum; k++) {
                            Vector3 tarPos = posA + dirV * segDis * k;
                            this.addSafeAreaEff(curCount, tarPos);
                            curCount++;
                        }
                    }
                    else {
                        // An edge too short for two markers gets a single marker at its start
                        // vertex.
                        this.addSafeAreaEff(curCount, posA);
                        curCount++;
                    }
                }
            }
        }
    }

    /// <summary>
    /// idx maps straight to roleId 70000 plus idx, so the same idx always yields the same roleId.
    /// Every marker uses the safe_area effect.
    /// </summary>
    public ThingPlayer addSafeAreaEff(int idx, UnityEngine.Vector3 pos) {
        SceneEffectData data = new SceneEffectData();
        data.kind = AnKind.SCENE_EFFECT;
        data.roleId = 70000 + idx;
        data.px = pos.x;
        data.py = pos.y;
        data.pz = pos.z;
        data.canBeClick = false;
        data.effectFile = "safe_area";
        data.effectName = "safe_area";
        data.showShadow = false;
        return this.addSceneEffect(data);
    }

    /// <summary>
    /// Looks cid up in the bodily config and falls back to AnConst.BASE_SIZE when it has no entry.
    /// getBodilyCenter does the same for the center, using BASE_CENTER.
    /// </summary>
    public Vector3 getBodilySize(string cid) {
        BodilyConfigData configData = ConfigManager.getInstance().getConfig("bodily") as BodilyConfigData;
        BodilyConfigStruct struc = configData.getConfig(cid);
        if (struc == null) {
            return AnConst.BASE_SIZE;
        }
        return struc.size;
    }
    public Vector3 getBodilyCenter(string cid) {
        BodilyConfigData configData = ConfigManager.getInstance().getConfig("bodily") as BodilyConfigData;
        BodilyConfigStruct struc = configData.getConfig(cid);
        if (struc == null) {
            return AnConst.BASE_CENTER;
        }
        return struc.center;
    }
    private ThingMap _map = new ThingMap();
    public ThingPlayer onMouseDown(Vector3 position) {
        // Clicks are ignored while the camera state is off.
        if (!CameraControl.Instance.camState) {
            return null;
        }
        Ray position2 = Camera.main.ScreenPointToRay(position);
        RaycastHit hitInfo;
        // Casts up to 25 units from the main camera through the screen point, and layer mask 512
        // limits hits to layer 9. The hit collider's GameObject name is the key used to find the
        // thing.
        if (Physics.Raycast(position2, out hitInfo, 25f, 512)) {
            GameObject gameObject = hitInfo.collider.gameObject;
            if (gameObject != null) {
                ThingPlayer thingPlayer = this._map.get(gameObject.name);
                if (thingPlayer != null) {
                    return thingPlayer;
                }
            }
        }
        return null;
    }
    public ExitPlayer addExit(ExitData data) {
        ExitPlayer exitPlayer = new ExitPlayer();
        exitPlayer.data = data;
        this.add(exitPlayer);
        return exitPlayer;
    }
    public WallPlayer addWall(TempWallData data) {
        WallPlayer wall = new WallPlayer();
        wall.data = data;
        this.add(wall);
        return wall;
    }
    /// <summary>
    /// Static counter shared by all warn effects. Nothing here resets it, so ids keep rising from
    /// 60000 across scenes.
    /// </summary>
    private static int warnEffectIndex = 0;
    [LuaInterface.NoToLuaAttribute]
    public WarnEffect addWarnEffect(float px, float py, float pz, int outsideR, int insideR, float lt, int speed = 18, string outAtlas = "warningEffect", string outSprite = "out_ring", string insideAtlas = "warningEffect", string insideSprite = "inside_ring") {
        WarnEffectData data = new WarnEffectData();
        data.roleId = 60000 + warnEffectIndex;
        warnEffectIndex += 1;
        data.px = px;
        data.py = py;
        data.pz = pz;
        data.outAtlas = outAtlas;
        data.outSprite = outSprite;
        data.insideAtlas = insideAtlas;
        data.insideSprite = insideSprite;
        // Stores an absolute end time: lt of 3 seconds requested at realtimeSinceStartup 100 gives
        // lastTime 103.
        data.lastTime = lt + Time.realtimeSinceStartup;
        data.spd = speed;
        data.outside_r = outsideR;
        data.inside_r = insideR;

        WarnEffect warnEffect = new WarnEffect();
        warnEffect.data = data;
        this.add(warnEffect);
        return warnEffect;
    }
    /// <summary>
    /// Every key read below must be present in the table, and numbers are parsed from their string
    /// form. The table is disposed once the effect exists, so callers must not use it afterwards.
    /// </summary>
    public WarnEffect addWarnEffect(LuaInterface.LuaTable lt) {
        float px = float.Parse(lt["px"].ToString());
        float py = float.Parse(lt["py"].ToString());
        float pz = float.Parse(lt["pz"].ToString());
        int outsideR = int.Parse(lt["outsideR"].ToString());
        int insideR = int.Parse(lt["insideR"].ToString());
        float ltv = float.Parse(lt["lt"].ToString());
        int speed = int.Parse(lt["speed"].ToString());
        string outAtlas = (string)lt["outAtlas"];
        string outSprite = (string)lt["outSprite"];
        string insideAtlas = (string)lt["insideAtlas"];
        string insideSprite = (string)lt["insideSprite"];
        WarnEffect warnEffect = this.addWarnEffect(px, py, pz, outsideR, insideR, ltv, speed, outAtlas, outSprite, insideAtlas, insideSprite);
        lt.Dispose();
        return warnEffect;
    }
    public MouseClickEffect addMouseEffect(MouseClickData data) {
        MouseClickEffect mouseClickEffect = new MouseClickEffect();
        mouseClickEffect.data = data;
        this.add(mouseClickEffect);
        return mouseClickEffect;
    }
    public JumpPlayer addJump(JumpData data) {
        JumpPlayer jump = new JumpPlayer();
        jump.data = data;
        this.add(jump);
        return jump;
    }
    public ThingPlayer addSceneEffect(ThingData data) {
        SceneEffect effect = new SceneEffect();
        effect.data = data;
        this.add(effect);
        return effect;
    }
    public NpcPlayer addNpc(AnData data) {
        NpcPlayer npc = new NpcPlayer();
        npc.data = data;
        this.add(npc);
        return npc;
    }
    public AnimalPlayer addAnimal(AnData data) {
        AnimalPlayer animal = new AnimalPlayer();
        animal.data = data;
        this.add(animal);
        return animal;
    }
    public UserPlayer addUser(UsData data) {
        UserPlayer result = new UserPlayer();
        result.data = data;
        this.add(result);
        // A positive gather_state starts the collect state right after the user is registered.
        if (data.gather_state > 0) {
            result.startCollectState();
        }
        // Applies a hide that was requested before this user was spawned.
        if (isHidingItem(data.roleId)) {
            result.root.SetActive(false);
        }
        return result;
    }
    public AnimalPlayer addPet(IFollower data) {
        AnimalPlayer pet = null;
        // The follow type picks the concrete follower class: Pet, FaQiObject or Car.
        if (data.followType == FollowType.PET) {
            pet = new Pet(250, 370);
        }
        else if (data.followType == FollowType.FAQI) {
            pet = new FaQiObject();
        }
        else if (data.followType == FollowType.CAR) {
            pet = new Car(270, 370);
        }
        pet.data = data as AnData;
        this.add(pet);
        // A follower starts hidden when its master_id is on the hide list.
        if (isHidingItem(data.master_id)) {
            pet.root.SetActive(false);
        }
        return pet;
    }
    public DropItemThing addDropThing(DropItemData data) {
        DropItemThing drop = new DropItemThing();
        drop.data = data;
        // Unlike the other add methods, this one loads the body before registering the thing.
        drop.loadBody();
        this.add(drop);
        return drop;
    }
    public void add(ThingPlayer thing) {
        _map.add(thing);
    }
    public ThingPlayer getThingByObjId(int id) {
        return _map.getThingByObjId(id);
    }
    public ThingPlayer getThingById(long id) {
        return _map.get(id);
    }
    public void removeThing(ThingPlayer thing) {
        _map.remove(thing);
    }
    public void removeThing(long id) {
        _map.remove(id);
    }
    public void updateFaceTitle() {
        // Runs faceToCam on every thing in the map.
        _map.eachValue(this.eachThingFaceTitle);
    }
    private void eachThingFaceTitle(ThingPlayer thing) {
        thing.faceToCam();
    }
    /// <summary>
    /// removeType, which defaults to 1, is passed unchanged to the map's disposeAllThing.
    /// </summary>
    public void removeAll(int removeType = 1) {
        _map.disposeAllThing(removeType);
    }
    public void setScenceShowHide(bool val) {
        // Toggles the whole Thing container and camera control together.
        GameObject thingGo = ContainerUtil.getConainer("Thing");
        thingGo.SetActive(val);
        CameraControl.Instance.setCameraEnable(val);
    }
    public long findTarget(bool isAuto) {
        // The Lua function c_findTarget returns the target id as a string, which is parsed to
        // long. The function handle is disposed after each call, as in the other Lua helpers
        // below.
        var funtion = LuaManager.getInstance().getFuntion("c_findTarget");
        string tmpStr = funtion.Invoke<bool, string>(isAuto);
        funtion.Dispose();
        return long.Parse(tmpStr);
    }
    public bool isTargetSuit(long targetId, bool isAuto) {
        var funtion = LuaManager.getInstance().getFuntion("c_isTargetSuit");
        // The id is passed to Lua as a string.
        bool tmpStr = funtion.Invoke<string, bool, bool>(targetId.ToString(), isAuto);
        funtion.Dispose();
        return tmpStr;
    }
    public void resetTargetDir(string rid, int dir) {
        // rid arrives as a string and must parse as long. An id with no thing is ignored.
        long nRid = long.Parse(rid);
        ThingPlayer target = getThingById(nRid);
        if (target != null)
            target.direction = dir;
    }
    public int getFairyPickUpRage(int itemType = -1) {
        var funtion = LuaManager.getInstance().getFuntion("c_getFairyPickUpRage");
        int pickUpRage = funtion.Invoke<int, int>(itemType);
        funtion.Dispose();
        return pickUpRage;
    }
    /// <summary>
    /// 玩家屏蔽状态改变，刷新
    /// </summary>
    public void updateShieldState() {
        // Calls hideShield on every thing in the map after the shield state changes.
        _map.eachValue(this.checkShieldState);
    }
    private void checkShieldState(ThingPlayer thing) {
        thing.hideShield();
    }

    /// <summary>
    /// Holds at most one camera effect per cid.
    /// </summary>
    private Dictionary<int, CamEffectItem> camEffectDic = new Dictionary<int, CamEffectItem>();

    public void addCamEffect(CamEffectItem cei) {
        // Replacing an entry with a different item disposes the old one first. Re-adding the same
        // instance keeps it without disposing.
        if (camEffectDic.ContainsKey(cei.cid) && camEffectDic[cei.cid] != cei) {
            camEffectDic[cei.cid].dispose();
            camEffectDic[cei.cid] = null;
        }
        camEffectDic[cei.cid] = cei;
    }

    public void removeCamEffect(int cid) {
        // Unknown cids are ignored, and a known one is disposed before it is dropped from the
        // table.
        if (camEffectDic.ContainsKey(cid)) {
            camEffectDic[cid].dispose();
            camEffectDic.Remove(cid);
        }
    }
}
