# Writes the client's data under 002_Assets/Data/StreamingAssets/hmlResources, in the formats its
# decoders read (ByteArray's little-endian binary for the C# configs, zips for the Lua packs).
# Run it after changing a table here: python3 002_Assets/make_data.py
import struct, zipfile, io, os
root = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'Data', 'StreamingAssets', 'hmlResources')

def s(text):
    b = text.encode('utf-8')
    return struct.pack('<h', len(b)) + b

def write(rel, data):
    p = os.path.join(root, rel)
    os.makedirs(os.path.dirname(p), exist_ok=True)
    with open(p, 'wb') as f:
        f.write(data)

# a Lua pack as the Windows player reads it: a zip of one file
def write_pack(rel, name, text):
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, 'w', zipfile.ZIP_DEFLATED) as z:
        z.writestr(zipfile.ZipInfo(name, (2020, 1, 1, 0, 0, 0)), text, zipfile.ZIP_DEFLATED)
    write(rel, buf.getvalue())

# The first list, moduleRe, the texts, the errors and the Lua main script are filled in by the
# blocks below and written once, at the end.

# first: header, Int32 count, rows of name, Int16 sort (1 = before the start window), Int16 type (1 = C#)
first = ['moduleRe', 'lang', 'error', 'sound']
first_rows = [(n, 1, 1) for n in first]

# moduleRe: the Lua windows of each Lua module
modules = {'main': []}

lang = {
    38: 'Tap to start',
    105030: 'Loading configs {0}%',
    123600: 'Account',
    123601: 'Password',
    123602: 'Log in',
    107484: 'Enter an account name',
    123603: 'Enter game',
    123607: 'Change server',
    123608: 'My servers',
    123609: 'Zones',
    123610: '\u3001New\u3001Hot',
    123611: 'Choose a server first',
    123612: 'Full',
    123613: 'Busy',
    123622: 'Open',
    123614: 'Maintenance',
    123615: 'Career 1',
    123616: 'Career 2',
    123617: 'Career 3',
    123618: 'Enter a name',
    123619: 'The name is empty',
    123620: 'The name is too long',
    123621: 'The name holds words that are not allowed',
    123623: '\u3001'.join('server_status_%d' % i for i in range(-1, 5)),
    10007: 'The server is under maintenance',
    10009: 'The server is full',
    10028: 'Still loading, try again in a moment',
    10008: 'OK',
    105029: 'OK',
    10016: 'Cancel',
    107108: 'Do not show again',
    10001: 'Could not connect to the server',
    10003: 'The connection to the server was lost',
}
# ---- net (chat text, disconnect and reconnect): the texts of the kick and the reconnect
lang.update({
    10026: 'The server closed the connection',
    10027: 'Your role is banned: {0}',
    10020: 'login ban',
    107496: 'Reconnecting to the server...',
})
# ---- end net


# error: header, Int32 count, rows of Int32 code (the errno without its sign), text
errors = {
    1: 'The session is not valid: log in again',
    2: 'That name is taken',
    3: 'No such role',
    4: 'Enter a name',
}
# The errno of a voice the chat server does not keep (ChatRoom).
errors[7] = 'No such voice message'

# blank bundles: the engine stand-in opens data with a bundle signature as a bundle of blank assets
write('uiatlas/heiti_font.web', b'UnityFS')
write('uiatlas/login.web', b'UnityFS')
write('uiatlas/autoUpdate.web', b'UnityFS')
write('uiatlas/iconantlas1.web', b'UnityFS')
write('shader/shader.web', b'UnityFS')
# blank login background, 2:1 as FullSizeWindow sizes it: a baseline JPEG of one grey block
# (one DC and one AC Huffman code, both "0": DC difference 0, then end of block)
def seg(marker, body):
    return bytes([0xFF, marker]) + struct.pack('>H', len(body) + 2) + body
jpg = b'\xff\xd8'
jpg += seg(0xDB, b'\x00' + b'\x01' * 64)
jpg += seg(0xC0, b'\x08' + struct.pack('>HH', 1, 2) + b'\x01\x01\x11\x00')
jpg += seg(0xC4, b'\x00' + b'\x01' + b'\x00' * 15 + b'\x00')
jpg += seg(0xC4, b'\x10' + b'\x01' + b'\x00' * 15 + b'\x00')
jpg += seg(0xDA, b'\x01\x01\x00\x00\x3f\x00')
jpg += b'\x3f\xff\xd9'
write('images/loading/login_bg.jpg', jpg)

main = b'''-- The Lua main script: LuaManager calls addLuaWindow once the bindings are in.
function addLuaWindow()
end
'''
# ---- net (disconnect and reconnect): ConnectionManager.reLogin calls clearLua and LuaGC
# on the way back to the start, startReconnect HookControl's c_stop and c_resetControlTime. Once
# the role has entered the map, GlobalVar.mapEnter is 1, so that a lost connection reconnects
# (ConnectionManager.errorAlert) instead of going back to the start.
main += b'''
function clearLua()
end

-- CommonUtil.clearMemory (on the way back to the start) collects Lua's garbage too.
function LuaGC()
    collectgarbage("collect")
end

-- HookControl: a reconnect stops the auto-fight and restarts its idle count.
function c_stop(val)
    GlobalVar.hooking = false
end

function c_resetControlTime(val)
end

mapEnter = {}
function mapEnter:onEnter()
    GlobalVar.mapEnter = 1
end

local netAddLuaWindow = addLuaWindow
function addLuaWindow()
    netAddLuaWindow()
    MsgUtil.addEventListener("FIRST_ENTER_GAME", mapEnter, mapEnter.onEnter)
end
'''
# ---- end net

# --- acting (cut-scenes): what the main script gives ActingManager ---
main += b'''
-- Config lookups for C# (LuaConfigUtil): getConfigInLua*(name, key, ...) walk the table that the
-- Lua file `name` returns (an act of the acting_lua pack, a Lua config); nil when it has none.
local function configIn(name, ...)
	local ok, t = pcall(require, name)
	if not ok then return nil end
	for _, k in ipairs({...}) do
		if type(t) ~= "table" then return nil end
		t = t[k]
	end
	return t
end
function getConfigInLua(...) local v = configIn(...) if v ~= nil then return tostring(v) end end
function getConfigInLuaInt(...) local v = configIn(...) return tonumber(v) end
function getConfigInLuaLen(...) local t = configIn(...) if type(t) == "table" then return #t end return 0 end
function getConfigInLuaContain(...) return configIn(...) ~= nil end

-- ActingManager starts an act (ActingManager.getInstance():startAct(id)), then calls this once
-- the act's resources are in; its timeline runs in C#. The act is kept for its talk.
Acting = {act = 0, line = 1}
function c_startAct(actId)
	Acting.act = actId
	Acting.line = 1
end
'''
# --- end acting ---

# ---- login (sign in, server choice, roles, entering the game) ----
lang.update({
    105032: 'Loading the scene {0}%',
})

# Lua windows of the main module: the notice (ServerSelectWindow opens it with the center's text)
# and the waiting indicator (ServerSelectWindow opens it on entering, NetProxy, ServerProxy and
# Connection close it).
modules['main'] += ['AnnouncementWindow', 'ActivityIndicatorWindow']

# The server list's background; blank, as the 1x1 grey PNG.
import zlib
def chunk(kind, body):
    return struct.pack('>I', len(body)) + kind + body + struct.pack('>I', zlib.crc32(kind + body))
png = b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', 1, 1, 8, 0, 0, 0, 0))
png += chunk(b'IDAT', zlib.compress(b'\x00\x80')) + chunk(b'IEND', b'')
write('images/loading/selectServerWindowBg.png', png)

# The login atlas: blank sprites under the names the login windows draw; the plate under a role's
# name and level in the select window has the size that takes a click on them.
login_sprites = ('loginTxtBg loginInputBg loginBtn start_btn backBtn announcementBtn announcementBlackBg '
    'announcementSureBtn selectServerBg serverListCloseBg serverListCloseBtn serverList_itemNormalBg '
    'serverList_itemSelectedBg serverList_signBg serverList_tabNormal serverList_tabSelected '
    'createRoleLeftBg createRoleNameBg createRoleDescBg createStartBtn randomBtn createRoleBtn_normal '
    'createRoleBtn_selected createRole_addBtn createRole_selectbg:200x60').split()
login_sprites += ['server_status_%d' % i for i in range(-1, 5)]
for c in (1, 2, 3):
    login_sprites += ['createRoleName_%d' % c, 'createRoleDesc_%d' % c, 'createRole_normal_%d' % c, 'createRole_selected_%d' % c]
write('uiatlas/login.web', b'UnityFS\nlogin: UIAtlas ' + ' '.join(login_sprites).encode() + b'\n')

# The create-role scene (CreateRoleSceneController, with the ripple SelectRoleWindow asks for) and its
# models (CreateRoleModel): blank bundles;
# cj_all holds what CreateRoleModel looks up in it for each career (ZS, FS, QS).
write('images/loading/res/chuangjue.web', b'UnityFS')
write('images/loading/res/cj_scene_efx_all.web', b'UnityFS')
write('images/loading/res/xj_lianyi.web', b'UnityFS')
cj_all = [b'UnityFS']
for c, cam in (('ZS', 2), ('FS', 1), ('QS', 3)):
    low = c.lower().encode()
    cj_all += [b'cj_all/' + c.encode() + b'/' + low + b'_camAction/Camera001/Camera (%d): Camera' % cam,
               b'cj_all/' + c.encode() + b'/' + low + b'_Action: Animator',
               b'cj_all/' + c.encode() + b'/effect']
write('images/loading/res/cj_all.web', b'\n'.join(cj_all) + b'\n')

main += b'''
-- Lua windows. A window that no C# class registers opens as a Lua window of the module moduleRe
-- names: c_addWinData(name, data) hands over its data, setWindowTable(name) gives WindowMananger the
-- window's table, openWin(name, table, container) builds it, closeWin(table) is told when it goes.
-- The table holds what LuaWindow reads: layer, offsetDepth, the flags, setDepth and content (the
-- GameObject that goes back to the pool and is destroyed on hide).
LuaWin = {layer = 5000, offsetDepth = 10, isModel = false, showBlackMask = false, setHasBlackMask = false, isFullSizeWin = false}
function LuaWin:setDepth(depth)
    self.depth = depth
end

local winData = {}
function c_addWinData(name, data)
    winData[name] = data
end

function setWindowTable(name)
    WindowMananger.getInstance():setWinTable(name, setmetatable({}, {__index = _G[name]}))
end

function openWin(name, win, container)
    win:build(container, winData[name])
end

function closeWin(win)
end

-- The Lua half of a thing (ThingPlayer), for the role models of the select window; the world's
-- fuller one is kept when its block gives one too.
if not Lua_ThingTableGen then
    Lua_ThingTableGen = {}
    function Lua_ThingTableGen.genPlayerTable(name)
        local t = {kind = name}
        function t:setPlayer(player) self.player = player end
        function t:initData() end
        function t:loadBodyComplete() end
        function t:dispose() self.player = nil end
        return t
    end
end

-- The notice: the center's text (kept for when it opens again without one), on the label of a
-- blank bar, the window's own object: a pooled label can't be one, as the window's object is
-- destroyed when it closes. Of the Lua windows only the notice stands on a bar, so it is the bar
-- found by that name.
AnnouncementWindow = setmetatable({}, {__index = LuaWin})
function AnnouncementWindow:build(container, text)
    local bar = ProgressBar.New(container)
    self.content = LuaUtil.getUIItem("ProgressBar")
    bar.txt.text = text or ""
end

-- The waiting indicator: the loading ring, while the client waits for the server.
ActivityIndicatorWindow = setmetatable({}, {__index = LuaWin})
function ActivityIndicatorWindow:build(container)
    UIEffect.New(container):setUrl("/effects/scsEffects/gui_loadingring", "gui_loadingring")
    self.content = LuaUtil.getUIItem("UIEffect")
end
'''
# ---- end login

# ---- misc block (audio, effects, UI kit): the sound table, its audio placeholders, the notice atlas ----
# sound: header, Int16 count, rows of id, Int16 play_rate, kind, loop, player_id, unique, px, py,
# delay_time, maxDistance, minDistance, then the file name under /audio (SoundConfigData).
# player_id: 1 background music, 2 a sound placed in the scene (AudioDefine); kind 4 plays in the
# login pool (AudioManager.play).
sounds = [
    ('denglubgm', 100, 4, 1, 1, 0, 0, 0, 0, 0, 0, 'denglubgm'),
    ('scene_music', 100, 1, 1, 1, 0, 0, 0, 0, 0, 0, 'scene_music'),
    ('scene_water', 100, 2, 1, 2, 0, 1200, 800, 0, 30, 2, 'scene_water'),
]
data = s('sound') + struct.pack('<h', len(sounds))
for row in sounds:
    data += s(row[0]) + struct.pack('<10h', *row[1:11]) + s(row[11])
write('configs/sound.lua', data)
# blank audio bundles: the engine stand-in opens " AudioClip" after the signature as a blank clip
for row in sounds:
    write('audio/%s.web' % row[11], b'UnityFS AudioClip')
# the atlas of the notices (OperateAlertWindow, BulletinBoardWindow, LaBaWindow)
write('uiatlas/iconantlas2.web', b'UnityFS')
# shout (a Lua config of the second list): the servers' announcements by id (80200006,
# BulletinConfigVo): 1, a role's find, on the bulletin board and in no chat channel.
write('configs/shout.lua', b'''return {
  [1] = { notice = 1, priority = 5, times = 1, channel = {}, content = "{0} found {1} gold" },
}
''')
first_rows += [('shout', 2, 2)]
# the loading ring (LoadingScreenWindow's UIEffect on Apple devices): a blank model bundle
write('effects/scsEffects/gui_loadingring.web', b'UnityFS')
# the effect a role's jump plays (AnimalPlayer: "u1_jump"), a blank model bundle
write('effects/u1_jump.web', b'UnityFS')
# a map's standing effect (SceneEffect: /effects/scsEffects/<effectFile>, the scene config's
# sceneEffects), a blank model bundle
write('effects/scsEffects/scene_fall.web', b'UnityFS')

# --- acting (cut-scenes): the acting_lua pack, one file an act ("act_<id>", as ActingManager names
# it) returning its table: endPos {scene id, x, y, z} (the map exit sent at the end), preLoad
# {type 1 = downloaded, resName}, timeList rows {actType (TimeLineData's constants), startTime in ms,
# targetId (-1 = the local role), then the step's own fields}, talk (the lines its talk window shows) ---
act_1 = b'''-- Act 1: the role walks, a camera effect and the role's effect play, the talk opens and turns to
-- its next line, the role jumps and takes an action, the effects and the talk go, and the act ends.
return {
	endPos = {1001, 500, 0, 500},
	talk = {"Where does this road go?", "Home, over the river."},
	preLoad = {
		{type = 1, resName = "/effects/act_cam"},
	},
	timeList = {
		{actType = 5, startTime = 0, targetId = -1, pos = {300, 0, 300}, speed = 0},
		{actType = 11, startTime = 200, targetId = 1, path = "/effects/act_cam", modelName = "act_cam", pos = {0, 0, 5}, rot = {0, 0, 0}},
		{actType = 16, startTime = 200, targetId = -1, effectName = "act_1"},
		{actType = 10, startTime = 400, winName = "Lua_ActTalkWindow", action = 1, tobjId = 0},
		{actType = 9, startTime = 600, eventName = "ACT_TALK"},
		{actType = 2, startTime = 800, targetId = -1, pos = {500, 0, 500}},
		{actType = 8, startTime = 1000, targetId = -1, action = 1, actTime = 0, endAct = 0},
		{actType = 14, startTime = 1200, targetId = -1, effectType = 1},
		{actType = 12, startTime = 1200, targetId = 1},
		{actType = 10, startTime = 1200, winName = "Lua_ActTalkWindow", action = 2, tobjId = 0},
		{actType = 6, startTime = 1400},
	},
}
'''
write_pack('lua/acting_lua.data', 'act_1.lua', act_1)
write('effects/act_cam.web', b'UnityFS')

# The talk: a Lua window of the main module that the act's window steps open and close.
modules['main'].append('Lua_ActTalkWindow')
main += b'''
-- The talk of an act: its window steps (TimeLineOpenWin) open and close it, handing it the id of
-- the thing that talks (tobjId); it shows the act's talk lines, the first when it opens, the next
-- at each ACT_TALK event of the act's timeline. Its label sits in a blank UIEffect, the window's
-- own content (a label found by its name "TextField" may be another window's, such as the notice).
Lua_ActTalkWindow = setmetatable({}, {__index = LuaWin})
function Lua_ActTalkWindow:build(container, tobjId)
	UIEffect.New(container)
	self.content = LuaUtil.getUIItem("UIEffect")
	Acting.txt = TextField.New(self.content)
	Acting.txt.text = getConfigInLua("act_" .. Acting.act, "talk", Acting.line) or ""
end

function Acting:onTalk()
	self.line = self.line + 1
	if WindowMananger.getInstance():isWindowShowing("Lua_ActTalkWindow") then
		self.txt.text = getConfigInLua("act_" .. self.act, "talk", self.line) or ""
	end
end

local actingAddLuaWindow = addLuaWindow
function addLuaWindow()
	actingAddLuaWindow()
	MsgUtil.addEventListener("ACT_TALK", Acting, Acting.onTalk)
end
'''
# --- end acting ---

# ---- world: the second config list, its configs, the first map and its models, what
# the Lua main script gives the world.

# Lua configs are Lua source that returns the config's table (ConfigManager hands the text to
# LuaManager; the getters in main require it by name). Sort 2 loads after entering the game.
# loadingTips (LoadingScreenWindow) goes with the first list: the loading screen shows it from then on.
# playerHanger goes with the first list too: the select window's role models (ThingPlayer.getBodyUrl)
# read it before the game is entered.
second = ['scene', 'common', 'monster', 'item', 'wing', 'effect']
first_rows += [('loadingTips', 1, 2), ('playerHanger', 1, 2)] + [(n, 2, 2) for n in second] + [('bodily', 2, 1)]

# bodily (C#, BodilyConfigData): click boxes per model; none, so every thing takes the default box.
write('configs/bodily.lua', s('bodily') + struct.pack('<h', 0))

write('configs/loadingTips.lua', b'''return {
  tips = { "Click the ground to walk there", "Hold W, A, S or D to walk (F10 turns the keys on)", "Space jumps" },
}
''')

# The world's texts: the map's loading line, its errors, the notices of walking and safe areas.
lang.update({
    105031: 'Loading the map {0}%',
    105033: 'Loading the map {0}%',
    105024: 'The map could not be loaded',
    110652: 'Still walking: tap again to go there instead',
    107494: 'You are in a safe area',
    107495: 'You have left the safe area',
    123316: 'Level {0} is needed for {1}',
})

# The errno of a gathering on a thing the server does not show the role (WorldPort).
errors[5] = 'There is nothing there to gather'

# scene: per map id (MapConfigData). Map units are centimetres (100 a metre).
write('configs/scene.lua', b'''return {
  [1001] = {
    name = "Green Field", scene = "s1001", src_id = 1001,
    camera = { default_pan_angle = -135, default_tilt_angle = 40, default_distance = 14, min_distance = 4, max_distance = 30 },
    toward = { 0, 0, 1000 },
    npc = { { id = 30001, name = "Old Li", posX = -800, posY = 0, posZ = 800, dir = 0 } },
    exits = { { id = 1002, name = "East Field", posX = -600, posY = 0, posZ = 0, targetPosX = 0, targetPosY = 0, targetPosZ = 0 } },
  },
  [1002] = {
    name = "East Field", scene = "s1001", src_id = 1001,
    camera = { default_pan_angle = 45, default_tilt_angle = 35, default_distance = 16, min_distance = 4, max_distance = 30 },
    exits = { { id = 1001, name = "Green Field", posX = -400, posY = 0, posZ = -400, targetPosX = 0, targetPosY = 0, targetPosZ = 0 } },
  },
}
''')

# common: the game's shared numbers (CommonConfig); value in map units or milliseconds. Wings
# hang on the thing's root (wing_bone "base"). Jumps: up to max_jump_time in the air, the map
# jump's speed and pull (map units a second), jump_act_len animation sets of start, loop and
# landing actions (AnConst.JUMP), and per career the seconds of the start and landing actions.
write('configs/common.lua', b'''return {
  player_jump_dis = { value = 600 },
  max_jump_time = { value = 2 },
  map_jump_speed = { value = 600 },
  map_jump_acc = { value = 1200 },
  jump_act_len = { value = 2 },
  jump_acts = { arr = { 5, 5 } },
  jump_loop = { arr = { 5, 5 } },
  jump_down = { arr = { 5, 5 } },
  jump_time = { arr = { { 0.2, 0.2 }, { 0.2, 0.2 }, { 0.2, 0.2 } } },
  pick_range = { value = 150 },
  map_click_interval = { value = 1000 },
  wing_bone = { strValue = "base" },
}
''')

# playerHanger: what hangs on a thing and where (PlayerHangerConfig): the hand effects of a jump
# (AnimalPlayer.jumpTo) on its root; models not named here load from /model.
write('configs/playerHanger.lua', b'''return {
  u1_jump1_left = { floder = "/effects", fileName = "u1_jump1", modelName = "u1_jump1_left", hang = "base" },
  u1_jump1_right = { floder = "/effects", fileName = "u1_jump1", modelName = "u1_jump1_right", hang = "base" },
}
''')
write('effects/u1_jump1.web', b'UnityFS')

# monster: monsters and NPCs by config id (MonsterData); jid names the model.
write('configs/monster.lua', b'''return {
  [20001] = { name = "Wild Boar", jid = "m20001" },
  [30001] = { name = "Old Li", jid = "n30001" },
}
''')

# item: items by id (ItemConfigData); the drop on the ground shows the default box model.
write('configs/item.lua', b'''return {
  [1001] = { name = "Herb", type = 1, color = 1 },
}
''')

# wing: the model of each wing shape (WingHangerData).
write('configs/wing.lua', b'''return {
  [1] = "w1",
}
''')

# effect: the effects things play by name (EffectConfigData): the one a role's jump plays (AnimalPlayer: "u1_jump"): once at the role, for 15 frames.
write('configs/effect.lua', b'''return {
  u1_jump = { type = 0, pos_type = 0, delayTime = 0, offsetUp = 0, hang = 0, direction = 0,
              mirror_y = 0, time = 15, limit_num = -1, path = 'u1_jump', floder = 'effects' },
}
''')

# Blank loading backgrounds (LoadingScreenWindow draws one of 1 to 6) and the atlas of the
# thing shadows and the joystick.
for i in range(1, 7):
    write('images/loading/loading%d.jpg' % i, jpg)
write('uiatlas/iconantlas2.web', b'UnityFS')

# Blank models (/model/<srcCid>.web): the roles of careers 1 and 3 (their models 10001 and 30001
# with the Animator their actions play on, as a role's model has), the monster, the NPC, the exit,
# the drop, the mark where the ground was clicked.
write('model/u1.web', b'UnityFS\n10001: Animator\n')
write('model/u3.web', b'UnityFS\n30001: Animator\n')
for m in ['m20001', 'n30001', 'chuansong', 'drop_box', 'dimiantexiao']:
    write('model/%s.web' % m, b'UnityFS')
# Blank mounts, pets and wings (/mounts/<shape>.web): mount shape 1, pet 2, wing w1.
for m in ['1', '2', 'w1']:
    write('mounts/%s.web' % m, b'UnityFS')

# s1001.mpt (MapData.read): version 1; a 32 m square of 4 m cells, two triangles each, round
# the origin, without the cell north-east of it (a block the paths go round); one area; one
# split-tree leaf holding every cell.
step, n, hole = 400, 8, (5, 4)
verts = [(-1600 + i * step, 0, -1600 + j * step) for j in range(n + 1) for i in range(n + 1)]
cells = []
for j in range(n):
    for i in range(n):
        if (i, j) == hole:
            continue
        a, b = j * (n + 1) + i, j * (n + 1) + i + 1
        c, d = a + n + 1, b + n + 1
        cells += [(a, d, b), (a, c, d)]
def sub(p, q): return (p[0] - q[0], p[1] - q[1], p[2] - q[2])
def dot(p, q): return p[0] * q[0] + p[1] * q[1] + p[2] * q[2]
mpt = struct.pack('<bi', 1, len(verts))
for v in verts:
    mpt += struct.pack('<iii', *v)
mpt += struct.pack('<i', len(cells))
for ci, t in enumerate(cells):
    mpt += struct.pack('<hhhh', 0, *t)
    for k in range(3):
        e = {t[k], t[(k + 1) % 3]}
        link = next((o for o, u in enumerate(cells) if o != ci and e <= set(u)), -1)
        mpt += struct.pack('<h', link)
    v0, v1 = sub(verts[t[2]], verts[t[0]]), sub(verts[t[1]], verts[t[0]])
    d00, d01, d11 = dot(v0, v0), dot(v0, v1), dot(v1, v1)
    mpt += struct.pack('<ffff', d00, d01, d11, 1.0 / (d00 * d11 - d01 * d01))
    centre = [sum(verts[x][k] for x in t) / 3 for k in range(3)]
    for k in range(3):
        mid = [(verts[t[k]][m] + verts[t[(k + 1) % 3]][m]) / 2 for m in range(3)]
        mpt += struct.pack('<h', int(sum((centre[m] - mid[m]) ** 2 for m in range(3)) ** 0.5))
mpt += struct.pack('<hbb', 0, 0, len(cells)) + b''.join(struct.pack('<h', c) for c in range(len(cells)))
mpt += struct.pack('<bb', 0, 0)
write('maps/s1001/s1001.mpt', mpt)
write('maps/s1001/s1001.web', b'UnityFS')

# The Lua side the world calls besides the config getters (acting block) and the things' Lua
# table (login block).
main += b'''
-- Extra pick-up range from a fairy (DropItemThing); the role has none.
function c_getFairyPickUpRage(itemType) return 0 end

-- Switches the C# side reads: moveTest (PlayerProxy: walk without telling the server), mapMesh
-- (ThingProxy: draw the walk mesh).
DataCenter = { moveTest = false, mapMesh = false }
'''
# ---- end of world

# ---- combat (attacks and skills): the skill and buff tables, the number atlas. They go
# in the first list: the game port sends the role's skills (50400701) as it enters, before the
# second list is in, and SkillProxy reads their config then.
i = first_rows.index(('loadingTips', 1, 2)) + 1
first_rows[i:i] = [('player_skill', 1, 2), ('buff', 1, 2)]

# The errno of an attack with a skill the server still has cooling down (FightRoom).
errors[6] = 'The skill is not ready yet'

# player_skill: per skill id (BaseSkill). skill_type 5 is the base attack, 1 a career skill;
# aoeType 1 hits the target and what stands within radius of it (object at most); distance is the
# reach and radius the hit circle (map units); cool the seconds between two uses; actions and
# last_time the action and its seconds for each step of the combo; magic the cost per level.
write('configs/player_skill.lua', b'''return {
  [10001] = { name = "Slash", skill_type = 5, aoeType = 1, distance = 300, radius = 100, object = 1,
              cool = 3, magic = { 0, 0 }, actions = { 3, 3 }, last_time = { 0.5, 0.5 } },
  [10002] = { name = "Cleave", skill_type = 1, aoeType = 1, distance = 300, radius = 200, object = 3,
              cool = 5, magic = { 10, 10 }, actions = { 3 }, last_time = { 0.8 } },
}
''')

# buff: per state id (BuffVo). 101: bleeding, which the Cleave puts on what it hits; its effect
# (a playerHanger name, below) shows on it to the role that put it on.
write('configs/buff.lua', b'''return {
  [101] = { name = "Bleeding", show_sort = 1, effect = "bleeding" },
}
''')

# The floating numbers (NumberSprite): blank sprites of the number atlas under the names it draws
# for the local role's hits (att_0 ... att_9) and the hits it takes (self_cut, self_0 ... self_9).
number_sprites = ['att_%d' % i for i in range(10)] + ['self_%d' % i for i in range(10)]
number_sprites += ['att_add', 'self_add', 'self_cut', 'cri', 'doge', 'self_doge']
write('uiatlas/number.web', b'UnityFS\nnumber: UIAtlas ' + ' '.join(number_sprites).encode() + b'\n')

# The marks under a selected thing (AnimalPlayer.checkSelected: target_1, target_2 on the role's
# own target) and Bleeding's effect, added to the world block's playerHanger table; blank effect
# bundles.
hanger = open(os.path.join(root, 'configs', 'playerHanger.lua'), 'rb').read()
hanger = hanger[:hanger.rindex(b'}')] + b'''  target_1 = { floder = "/effects", fileName = "target_1", modelName = "target_1", hang = "base" },
  target_2 = { floder = "/effects", fileName = "target_2", modelName = "target_2", hang = "base" },
  bleeding = { floder = "/effects", fileName = "bleeding", modelName = "bleeding", hang = "base" },
}
'''
write('configs/playerHanger.lua', hanger)
write('effects/target_1.web', b'UnityFS')
write('effects/target_2.web', b'UnityFS')
write('effects/bleeding.web', b'UnityFS')

# The fight's target (ThingUtil.findTarget, isTargetSuit): the thing last tapped (GameWorld hands
# it to c_hookCurMonsterTarget), selected for FightControl ("0" clears it); every thing may be
# hit, the server refuses the dead.
main += b'''
Hook = { target = "0" }
function c_hookCurMonsterTarget(id, selected)
    Hook.target = id
    PlayerData.getInstance().selectedId = id
end
function c_findTarget(isAuto) return Hook.target end
function c_isTargetSuit(id, isAuto) return true end
'''
# ---- end combat

# moduleRe: header, Int32 count, rows of module name, Int16 count of its windows, the window names.
data = s('moduleRe') + struct.pack('<i', len(modules))
for m, wins in modules.items():
    data += s(m) + struct.pack('<h', len(wins)) + b''.join(s(w) for w in wins)
write('configs/moduleRe.lua', data)

data = s('first') + struct.pack('<i', len(first_rows))
for n, sort, kind in first_rows:
    data += s(n) + struct.pack('<hh', sort, kind)
write('configs/first.lua', data)

data = s('lang') + struct.pack('<i', len(lang))
for k, v in lang.items():
    data += struct.pack('<i', k) + s(v)
write('configs/lang.lua', data)

data = s('error') + struct.pack('<i', len(errors))
for k, v in errors.items():
    data += struct.pack('<i', k) + s(v)
write('configs/error.lua', data)

write_pack('lua/main.data', 'main.lua', main)
