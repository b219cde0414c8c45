/*
 * Reads per-map settings from the Lua "scene" config table, keyed by map id, and exposes them as
 * typed properties. getConfigData hands out one shared MapConfigData per id from a static
 * dictionary, so any value cached on an instance is kept for the life of the process. Most scalar
 * properties query LuaConfigUtil on every access, while a few use a -1 sentinel or a flag to read
 * only once. The list properties (exits, effects, NPCs, jump points, walls, safe areas) are built
 * on first access by calling Lua getter functions for each 1-based entry index, and are then
 * reused. JumpPoint and SafeAreaData hold the parsed entries, and SafeAreaData answers
 * point-in-area tests.
 */
using System.Collections.Generic;
using System.Linq;

public class MapConfigData
{

	/// <summary>
	/// Shared instances by map id. getConfigData adds entries and nothing removes them, so lazy
	/// fields filled on one instance stay filled for every later caller of that id.
	/// </summary>
	private static Dictionary<int,MapConfigData> dic = new Dictionary<int, MapConfigData>();

	/// <summary>
	/// Returns the cached instance for mid, creating it on the first request, so repeated calls
	/// with the same id return the same object. Calling the public constructor directly bypasses
	/// this cache and gets its own empty lazy fields.
	/// </summary>
	public static MapConfigData getConfigData(int mid)
	{
		if (!dic.ContainsKey(mid)) {
			dic[mid] = new MapConfigData(mid);
		}
		return dic[mid];
	}

	private int mapId;

	public MapConfigData(int mid)
	{
		this.mapId = mid;
	}

	/// <summary>
	/// Not cached: this getter and the other plain getters query the Lua config again on each
	/// access, so they reflect whatever the config holds at call time.
	/// </summary>
	public string name {
		get{ 
			return LuaConfigUtil.getConfigString ("scene", mapId, "name");
		}
	}

	public string scene {
		get{ 
			return LuaConfigUtil.getConfigString ("scene", mapId, "scene");
		}
	}

	public int delayHook {
		get{ 
			return LuaConfigUtil.getConfigInt ("scene", mapId, "delayHook");
		}
	}

	/// <summary>
	/// -1 marks "not yet read". A configured value of -1 looks the same as unread, so in that case
	/// the lookup repeats on every access.
	/// </summary>
	private int _no_level_protected=-1;
	public int no_level_protected {
		get{ 
			if (_no_level_protected == -1) {
				_no_level_protected = LuaConfigUtil.getConfigInt ("scene", mapId,"no_level_protected");
			}
			return _no_level_protected;
		}
	}

	public string music {
		get{ 
			return LuaConfigUtil.getConfigString ("scene", mapId, "music");
		}
	}

	public string res_ab {
		get {
			// A nonzero src_id replaces mapId in the path, and 0 falls back to this map's own id.
			// Example: mapId 1001 with src_id 0 passes the pieces "/maps/s", "1001", "/s", "1001"
			// to LanUtil.StringProfile.
			int id = LuaConfigUtil.getConfigInt ("scene", mapId, "src_id");
			if (id == 0) {
				id = mapId;
			}
			string ids = id.ToString ();
			return LanUtil.StringProfile (new string[] { "/maps/s", ids, "/s", ids });
		}

	}

	public int noRelive {
		get { 
			return LuaConfigUtil.getConfigInt ("scene", mapId, "noRelive");
		}
	}

	public int minLv {
		get{ 
			return LuaConfigUtil.getConfigInt ("scene", mapId, "level");
		}
	}

	private int _is_normal_map=-1;
	/// <summary>
	/// is_normal_map
	/// </summary>
	public int is_normal_map {
		get{ 
			if (_is_normal_map == -1) {
				// Gives 1 when the map's entry has a world_map key at all and 0 otherwise. The
				// key's value is never read, and the answer is cached after the first check.
				bool t = LuaConfigUtil.hasConfig ("scene", mapId, "world_map");
				_is_normal_map = t ? 1 : 0;
			}
			return _is_normal_map;
		}
	}

	/// <summary>
	/// 地形编辑文件阻挡格子
	/// </summary>
	public string res_mpt {
		get { 
			// Uses the same src_id fallback and path pieces as res_ab, with ".mpt" as an extra
			// final piece. For example, src_id 2002 gives "/maps/s", "2002", "/s", "2002", ".mpt".
			int id = LuaConfigUtil.getConfigInt ("scene", mapId, "src_id");
			if (id == 0) {
				id = mapId;
			}
			string ids = id.ToString ();
			return LanUtil.StringProfile (new string[] { "/maps/s", ids, "/s", ids, ".mpt" });
		}
	}

	List<ExitsSceneConfigData> _exits;
	public List<ExitsSceneConfigData> exits {
		get {
			// Built once and then reused, so config changes after the first access are not seen.
			// An empty result is cached too, which stops the lookup from repeating.
			if (_exits == null) {
				_exits = new List<ExitsSceneConfigData> ();
				int len = LuaConfigUtil.getConfigLen ("scene", mapId, "exits");
				if (len != 0) {
					// Both Lua functions are fetched once for the whole loop and disposed after
					// it: one returns strings, the other returns numbers chosen by the generic
					// return type argument.
					LuaInterface.LuaFunction str = LuaManager.getInstance ().getFuntion ("getConfigInLua");
					LuaInterface.LuaFunction num = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
					// Lua arrays are 1-based, so entries run from 1 to len inclusive.
					for (int i = 1; i <= len; i++) {
						ExitsSceneConfigData ed = new ExitsSceneConfigData ();
						ed.posX = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "exits", i, "posX");
						ed.posY = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "exits", i, "posY");
						ed.posZ = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "exits", i, "posZ");
						ed.targetPosX = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "exits", i, "targetPosX");
						ed.targetPosY = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "exits", i, "targetPosY");
						ed.targetPosZ = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "exits", i, "targetPosZ");
						// The destination scene comes from the entry's "id" key.
						ed.targetScene = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "exits", i, "id");
						ed.targetName = str.Invoke<string, int, string, int, string, string> ("scene", mapId, "exits", i, "name");
						_exits.Add (ed);
					}
					str.Dispose ();
					num.Dispose ();
				}
			}
			return _exits; 
		}
	}


	List<EffectSceneConfigData> _sceneEffects;
	public List<EffectSceneConfigData> sceneEffects {
		get {
			if (_sceneEffects == null) {
				_sceneEffects = new List<EffectSceneConfigData> ();
				int len = LuaConfigUtil.getConfigLen ("scene", mapId, "sceneEffect");
				if (len > 0) {
					LuaInterface.LuaFunction str = LuaManager.getInstance ().getFuntion ("getConfigInLua");
					LuaInterface.LuaFunction num = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
					for (int i = 1; i <= len; i++) {
						EffectSceneConfigData ed = new EffectSceneConfigData ();
						ed.posX = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "sceneEffect", i, "posX");
						ed.posY = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "sceneEffect", i, "posY");
						ed.posZ = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "sceneEffect", i, "posZ");
						ed.targetPosX = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "sceneEffect", i, "targetPosX");
						ed.targetPosY = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "sceneEffect", i, "targetPosY");
						ed.targetPosZ = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "sceneEffect", i, "targetPosZ");
						ed.effectFile = str.Invoke<string, int, string, int, string, string> ("scene", mapId, "sceneEffect", i, "effectFile");
						ed.effectName = str.Invoke<string, int, string, int, string, string> ("scene", mapId, "sceneEffect", i, "effectName");
						// Rotation and scale are read as floats through the same numeric function,
						// changing only the generic return type argument.
						ed.rotX = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "sceneEffect", i, "rotX");
						ed.rotY = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "sceneEffect", i, "rotY");
						ed.rotZ = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "sceneEffect", i, "rotZ");
						ed.scaX = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "sceneEffect", i, "scaX");
						ed.scaY = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "sceneEffect", i, "scaY");
						ed.scaZ = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "sceneEffect", i, "scaZ");
						_sceneEffects.Add (ed);
					}
					str.Dispose ();
					num.Dispose ();
				}
			}
			return _sceneEffects; 
		}
	}

	List<NpcSceneConfigData> _npcs;
	public List<NpcSceneConfigData> npcs {
		get { 
			if (_npcs == null) {
				_npcs = new List<NpcSceneConfigData> ();
				int len = LuaConfigUtil.getConfigLen ("scene", mapId, "npc");
				if (len > 0) {
					LuaInterface.LuaFunction str = LuaManager.getInstance ().getFuntion ("getConfigInLua");
					LuaInterface.LuaFunction num = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
					for(int i=1;i<=len;i++){
						NpcSceneConfigData ed = new NpcSceneConfigData ();
						ed.posX = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "npc", i, "posX");
						ed.posY = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "npc", i, "posY");
						ed.posZ = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "npc", i, "posZ");
						// Each NPC entry supplies position, id, facing (dir), name, desc and a
						// noTurn value, all read by key from the i-th entry.
						ed.id = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "npc", i, "id");
						ed.dir = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "npc", i, "dir");
						ed.name = str.Invoke<string, int, string, int, string, string> ("scene", mapId, "npc", i, "name");
						ed.desc = str.Invoke<string, int, string, int, string, string> ("scene", mapId, "npc", i, "desc");
						ed.noTurn = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "npc", i, "noTurn");
						_npcs.Add (ed);
					}
					str.Dispose ();
					num.Dispose ();
				}
			}
			return _npcs; 
		}
	}


	public bool hasCamera2 {
		get{ 
			// True when the map defines a "camera2" table, which is the table the getters ending
			// in 2 read from.
			return LuaConfigUtil.hasConfig ("scene", mapId, "camera2");
		}
	}

	public float defaultPanAngle2 {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera2","default_pan_angle");
		}
	}

	public float defaultTiltAngle2 {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera2","default_tilt_angle");
		}
	}


	private float _nearClipPlane2 = -1;
	public float nearClipPlane2 {
		get{ 
			// Falls back to 0.3 when camera2 has no nearClipPlane key. -1 doubles as the
			// not-yet-read marker, so the result is worked out once per instance.
			if (_nearClipPlane2 == -1) {
				if (LuaConfigUtil.hasConfig ("scene", mapId, "camera2","nearClipPlane")) {
					_nearClipPlane2 = LuaConfigUtil.getConfigFloat ("scene", mapId, "camera2","nearClipPlane");
				} else {
					_nearClipPlane2 = 0.3f;
				}
			}
			return _nearClipPlane2;
		}
	}

	private float _farClipPlane2 = -1;
	public float farClipPlane2 {
		get{ 
			if (_farClipPlane2 == -1) {
				// Falls back to 60 when camera2 has no farClipPlane key.
				if (LuaConfigUtil.hasConfig ("scene", mapId, "camera2","farClipPlane")) {
					_farClipPlane2 = LuaConfigUtil.getConfigFloat ("scene", mapId, "camera2","farClipPlane");
				} else {
					_farClipPlane2 = 60;
				}
			}
			return _farClipPlane2;
		}
	}

	public float defaultDistance2 {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera2","default_distance");
		}
	}

	public float maxDistance2 {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera2","max_distance");
		}
	}

	public float minDistance2 {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera2","min_distance");
		}
	}

	public float defaultPanAngle {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera","default_pan_angle");
		}
	}

	public float defaultTiltAngle {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera","default_tilt_angle");
		}
	}

	private float _nearClipPlane = -1;
	public float nearClipPlane {
		get{ 
			// Same logic as nearClipPlane2, but reading the "camera" table; the defaults are again
			// 0.3 here and 60 for the far plane.
			if (_nearClipPlane == -1) {
				if (LuaConfigUtil.hasConfig ("scene", mapId, "camera","nearClipPlane")) {
					_nearClipPlane = LuaConfigUtil.getConfigFloat ("scene", mapId, "camera","nearClipPlane");
				} else {
					_nearClipPlane = 0.3f;
				}
			}
			return _nearClipPlane;
		}
	}

	private float _farClipPlane = -1;
	public float farClipPlane {
		get{ 
			if (_farClipPlane == -1) {
				if (LuaConfigUtil.hasConfig ("scene", mapId, "camera","farClipPlane")) {
					_farClipPlane = LuaConfigUtil.getConfigFloat ("scene", mapId, "camera","farClipPlane");
				} else {
					_farClipPlane = 60;
				}
			}
			return _farClipPlane;
		}
	}

	public float defaultDistance {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera","default_distance");
		}
	}

	public float maxDistance {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera","max_distance");
		}
	}

	public float minDistance {
		get{ 
			return LuaConfigUtil.getConfigFloat ("scene", mapId, "camera","min_distance");
		}
	}

	public int must_loading {
		get{ 
			return LuaConfigUtil.getConfigInt ("scene", mapId, "must_loading");
		}
	}

	private int _pick_up_distance_limit=-1;
	public int pick_up_distance_limit{
		get{ 
			// Uses the same -1 not-yet-read sentinel as no_level_protected.
			if (_pick_up_distance_limit == -1) {
				_pick_up_distance_limit=LuaConfigUtil.getConfigInt ("scene", mapId, "pick_up_distance_limit");
			}
			return _pick_up_distance_limit;
		}
	}

	public int isMirrorMap {
		get{ 
			return LuaConfigUtil.getConfigInt ("scene", mapId, "is_mirror_map");
		}
	}

	UnityEngine.Vector3 _toward;
	/// <summary>
	/// A separate flag is used here instead of a sentinel, so the lookup runs only once even when
	/// toward is missing.
	/// </summary>
	bool isSetToward=false;
	/// <summary>
	/// 主角进入地图时候的转向
	/// </summary>
	public UnityEngine.Vector3 toward {
		get{ 
			if (!isSetToward) {
				isSetToward = true;
				// The components come from positions 1 to 3 of the toward array, read as integers.
				// With no toward key the result is (-1, -1, -1), which marks "no configured
				// facing".
				if (LuaConfigUtil.hasConfig ("scene", mapId, "toward")) {
					_toward = new UnityEngine.Vector3 ();
					_toward.x = LuaConfigUtil.getConfigInt ("scene", mapId, "toward", 1);
					_toward.y = LuaConfigUtil.getConfigInt ("scene", mapId, "toward", 2);
					_toward.z = LuaConfigUtil.getConfigInt ("scene", mapId, "toward", 3);
				} else {
					_toward = new UnityEngine.Vector3 (-1, -1, -1);
				}
			}
			return _toward;
		}
	}

	public bool enterAutoHook {
		get{ 
			// Only an exact value of 1 turns this on; 0 or any other number gives false.
			return LuaConfigUtil.getConfigInt ("scene", mapId, "enter_auto_hook") == 1;
		}
	}

	List<JumpPoint> _jumpList;
	public List<JumpPoint> jumpList{
		get {
			if (_jumpList == null) {
				_jumpList = new List<JumpPoint> ();
				// Parsed once. Unlike the other lists, this one also resolves navigation areas
				// through Scene3DControl, so whatever state that control has at the first access
				// is frozen into the cached result.
				int jumpLen = LuaConfigUtil.getConfigLen ("scene", mapId, "jump_point");
				if (jumpLen > 0) {
					LuaInterface.LuaFunction str = LuaManager.getInstance ().getFuntion ("getConfigInLua");
					LuaInterface.LuaFunction num = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
					for (int i = 1; i <= jumpLen; i++) {
						JumpPoint pt = new JumpPoint ();
						// id is the 1-based position in the config array, not a value taken from
						// the entry.
						pt.id = i;
						pt.r = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "jump_point", i, "r");
						// The squared radius is computed once here; for example, r 2.5 gives
						// r_square 6.25.
						pt.r_square = pt.r * pt.r;
						pt.posX = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "jump_point", i, "posX");
						pt.posY = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "jump_point", i, "posY");
						pt.posZ = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "jump_point", i, "posZ");
						pt.targetX = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "jump_point", i, "targetX");
						pt.targetY = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "jump_point", i, "targetY");
						pt.targetZ = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "jump_point", i, "targetZ");
						// The start and target positions are mapped to navigation cells. When no
						// cell comes back, from or jumpTo keeps its default of 0.
						CrossPlaneData cpd = Scene3DControl.getInstance ().getCellByPos (new UnityEngine.Vector3 (pt.posX, pt.posY, pt.posZ),500);
						if(cpd!=null)pt.from=cpd.cell.areaId;
						CrossPlaneData cpd2 = Scene3DControl.getInstance ().getCellByPos (new UnityEngine.Vector3 (pt.targetX, pt.targetY, pt.targetZ),500);
						if(cpd2!=null)pt.jumpTo=cpd2.cell.areaId;

						pt.midPoints = new List<UnityEngine.Vector3> ();
						// mid_points is a nested array in which entry n holds x, y and z at
						// indices 1, 2 and 3. The entries are read as floats and kept in config
						// order.
						int mlen = LuaConfigUtil.getConfigLen ("scene", mapId, "jump_point", i, "mid_points");
						if (mlen > 0) {
							for (int n = 1; n <= mlen; n++) {
								UnityEngine.Vector3 mv = new UnityEngine.Vector3 ();
								mv.x = num.Invoke<string, int, string, int, string, int, int, float> ("scene", mapId, "jump_point", i, "mid_points", n, 1);
								mv.y = num.Invoke<string, int, string, int, string, int, int, float> ("scene", mapId, "jump_point", i, "mid_points", n, 2);
								mv.z = num.Invoke<string, int, string, int, string, int, int, float> ("scene", mapId, "jump_point", i, "mid_points", n, 3);
								pt.midPoints.Add (mv);
							}
						}
						// hideEffect is read as a string, and null or "0" means nothing is hidden.
						// Otherwise the string is split on '|' and only exact tokens set flags:
						// "start|end" sets hideStart and hideEnd but leaves hideMid false.
						string hide=num.Invoke<string, int, string, int, string, string>("scene",mapId,"jump_point",i,"hideEffect");
						if (hide != null && hide != "0") {
							string[] hideList=hide.Split('|');
							if(hideList.Contains("start")){
								pt.hideStart=true;
							}
							if(hideList.Contains("mid")){
								pt.hideMid = true;
							}
							if(hideList.Contains("end")){
								pt.hideEnd=true;
							}
						}
						// Going through the jumpList property here returns _jumpList directly
						// because _jumpList was assigned above, so the parsing branch is not
						// entered again.
						jumpList.Add (pt);
					}
					str.Dispose ();
					num.Dispose ();
				}
			}
			return _jumpList;
		}
	}

	List<TempWallData> _wallList;
	public List<TempWallData> wallList{
		get {
			if (_wallList == null) {
				_wallList = new List<TempWallData> ();
				int len = LuaConfigUtil.getConfigLen ("scene", mapId, "tempWall");
				if (len > 0) {
					LuaInterface.LuaFunction str = LuaManager.getInstance ().getFuntion ("getConfigInLua");
					LuaInterface.LuaFunction num = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
					for (int i = 1; i <= len; i++) {
						// Each wall entry gives an id, a type, a height range (minH to maxH) and
						// two endpoints.
						int id = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "tempWall", i, "id");
						int type = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "tempWall", i, "type");
						int min = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "tempWall", i, "minH");
						int max = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "tempWall", i, "maxH");
						int leftX = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "tempWall", i, "leftX");
						int leftY = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "tempWall", i, "leftY");
						int rightX = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "tempWall", i, "rightX");
						int rightY = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "tempWall", i, "rightY");
						// The config X/Y pairs become the x and z of the endpoints, with y set to
						// 0; for example, leftX 10 and leftY 20 give (10, 0, 20).
						TempWallData wall = new TempWallData (min, max, new UnityEngine.Vector3 (leftX, 0, leftY), new UnityEngine.Vector3 (rightX, 0, rightY));
						// A wall without an effect key gets "light_screen".
						if (LuaConfigUtil.hasConfig ("scene", mapId, "tempWall", i, "effect")) {
							wall.effect = num.Invoke<string, int, string, int, string, string> ("scene", mapId, "tempWall", i, "effect");
						} else {
							wall.effect = "light_screen";
						}
						// kind is fixed to AnKind.WALL, and the entry's config id is stored in
						// roleId.
						wall.kind = AnKind.WALL;
						wall.roleId = id;
						wall.type = type;
						_wallList.Add (wall);
					}
					str.Dispose ();
					num.Dispose ();
				}
			}
			return _wallList;
		}
	}

	List<SafeAreaData> _safeAreaList;
	public List<SafeAreaData> safeAreaList{
		get {
			if (_safeAreaList == null) {
				_safeAreaList = new List<SafeAreaData> ();
				// Circles from safe_area are added first, then rectangles from safe_matrix, into
				// one list. The two Lua functions are fetched even when both lengths are 0, and
				// they are disposed at the end.
				int len = LuaConfigUtil.getConfigLen ("scene", mapId, "safe_area");
				LuaInterface.LuaFunction str = LuaManager.getInstance ().getFuntion ("getConfigInLua");
				LuaInterface.LuaFunction num = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");

				if (len > 0) {		//safe_area，圆形安全区
					for (int i = 1; i <= len; i++) {
						SafeAreaData v = new SafeAreaData ();
						// Circle entry: the center comes from indices 1 to 3 of the entry's center
						// array, read as integers, and the radius comes from r.
						v.areaType = 1;
						v.center = new UnityEngine.Vector3 ();
						v.center.x = num.Invoke<string, int, string, int, string, int, int> ("scene", mapId, "safe_area", i, "center", 1);
						v.center.y = num.Invoke<string, int, string, int, string, int, int> ("scene", mapId, "safe_area", i, "center", 2);
						v.center.z = num.Invoke<string, int, string, int, string, int, int> ("scene", mapId, "safe_area", i, "center", 3);
						v.radius = num.Invoke<string, int, string, int, string, float> ("scene", mapId, "safe_area", i, "r");
						v.effectNum = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "safe_area", i, "effectNum");
						_safeAreaList.Add(v);
					}
				}

				len = LuaConfigUtil.getConfigLen ("scene", mapId, "safe_matrix");
				if (len > 0) {		//safe_matrix，矩形安全区
					for (int i = 1; i <= len; i++) {
						SafeAreaData v = new SafeAreaData ();
						// Rectangle entry: pos holds four x, y, z corners in the order top-left,
						// top-right, bottom-right, bottom-left. The side tests in isInSafeArea
						// depend on this order.
						v.areaType = 2;
						v.topLeftVec = new UnityEngine.Vector3 ();
						v.topLeftVec.x = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 1, 1);
						v.topLeftVec.y = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 1, 2);
						v.topLeftVec.z = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 1, 3);

						v.topRightVec = new UnityEngine.Vector3 ();
						v.topRightVec.x = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 2, 1);
						v.topRightVec.y = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 2, 2);
						v.topRightVec.z = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 2, 3);

						v.bottomRightVec = new UnityEngine.Vector3 ();
						v.bottomRightVec.x = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 3, 1);
						v.bottomRightVec.y = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 3, 2);
						v.bottomRightVec.z = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 3, 3);

						v.bottomLeftVec = new UnityEngine.Vector3 ();
						v.bottomLeftVec.x = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 4, 1);
						v.bottomLeftVec.y = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 4, 2);
						v.bottomLeftVec.z = num.Invoke<string, int, string, int, string, int, int, int> ("scene", mapId, "safe_matrix", i, "pos", 4, 3);

						v.effectNum = num.Invoke<string, int, string, int, string, int> ("scene", mapId, "safe_matrix", i, "effectNum");
						_safeAreaList.Add(v);
					}
				}
				str.Dispose ();
				num.Dispose ();
			}
			return _safeAreaList;
		}
	}
}

/// <summary>
/// One parsed jump_point entry: start position, target, optional mid points, radius, and the
/// navigation area ids at both ends.
/// </summary>
public class JumpPoint{
	public int id;
	public float r;
	/// <summary>
	/// Square of r, set during parsing.
	/// </summary>
	public float r_square;
	/// <summary>
	/// from and jumpTo are the area ids of the cells under the start and target positions, or 0
	/// when no cell was found.
	/// </summary>
	public int from;
	public int jumpTo;
	public float posX;
	public float posY;
	public float posZ;
	public float targetX;
	public float targetY;
	public float targetZ;
	public List<UnityEngine.Vector3> midPoints;
	/// <summary>
	/// These three flags are set from the hideEffect tokens start, mid and end.
	/// </summary>
	public bool hideStart = false;
	public bool hideMid = false;
	public bool hideEnd = false;
}

/// <summary>
/// One safe area: either a circle (areaType 1, center and radius) or a quadrilateral (areaType 2,
/// four corners). The fields of the other shape keep their defaults.
/// </summary>
public class SafeAreaData{
	public UnityEngine.Vector3 topLeftVec;
	public UnityEngine.Vector3 topRightVec;
	public UnityEngine.Vector3 bottomRightVec;
	public UnityEngine.Vector3 bottomLeftVec;
	public UnityEngine.Vector3 center;
	public float radius;
	public int effectNum;

	/// <summary>
	/// 0 means neither shape; isInSafeArea then returns false, distance is 0 and vertexList is
	/// empty.
	/// </summary>
	public int areaType = 0;

	/// <summary>
	/// 是否处于安全区里
	/// </summary>
	/// <returns><c>true</c>, if in safe area, <c>false</c> otherwise.</returns>
	/// <param name="pos">Position.</param>
	public bool isInSafeArea(UnityEngine.Vector3 pos){
		// The circle test uses full 3D distance, so height counts. For example, center (0,0,0),
		// radius 5 and pos (3,0,4) give a distance of 5, which is inside because the bound is
		// inclusive.
		if (isCircular) {
			return UnityEngine.Vector3.Distance (pos, center) <= radius;
		} else if (isRectangle) {
			// The quadrilateral test ignores y. pos must lie on the same side of each pair of
			// opposite edges, judged by getCross signs, and zero counts, so edge points are
			// inside. With TL(0,0,10), TR(10,0,10), BR(10,0,0) and BL(0,0,0), pos (5,0,5) gives
			// products (-50)(-50) and (-50)(-50), so it is inside. pos (15,0,5) gives 50 times
			// -150 for the second pair, so it is outside.
			return
				getCross (topLeftVec, topRightVec, pos) * getCross (bottomRightVec, bottomLeftVec, pos) >= 0 &&
				getCross (topRightVec, bottomRightVec, pos) * getCross (bottomLeftVec, topLeftVec, pos) >= 0; 
		} else
			return false;
	}

	public bool isCircular{
		get{
			if (areaType == 1)
				return true;
			else
				return false;
		}
	}

	public bool isRectangle{
		get{
			if (areaType == 2)
				return true;
			else
				return false;
		}
	}

	/// <summary>
	/// Perimeter of a quadrilateral area, summing the four edges in corner order; a 10 by 10 square
	/// gives 40. Circles and type 0 give 0.
	/// </summary>
	public float distance{
		get{
			float distance = 0;
			if (this.isRectangle) {
				distance += UnityEngine.Vector3.Distance (topLeftVec, topRightVec);
				distance += UnityEngine.Vector3.Distance (topRightVec, bottomRightVec);
				distance += UnityEngine.Vector3.Distance (bottomRightVec, bottomLeftVec);
				distance += UnityEngine.Vector3.Distance (bottomLeftVec, topLeftVec);
			}
			return distance;
		}
	}

	/// <summary>
	/// Builds a new list on each call, holding the four corners in order for quadrilaterals and
	/// nothing otherwise, so editing the list does not change this object.
	/// </summary>
	public List<UnityEngine.Vector3> vertexList{
		get{
			List<UnityEngine.Vector3> vers = new List<UnityEngine.Vector3> ();
			if (this.isRectangle) {
				vers.Add (topLeftVec);
				vers.Add (topRightVec);
				vers.Add (bottomRightVec);
				vers.Add (bottomLeftVec);
			}
			return vers;
		}
	}

	/// <summary>
	/// 2D cross product of (v2 - v1) and (v - v1) in the XZ plane. Its sign tells which side of the
	/// line v1 to v2 the point v lies on, and 0 means on the line. For example, v1 (0,0,0), v2
	/// (10,0,0) and v (0,0,5) give 10*5 - 0*0 = 50.
	/// </summary>
	float getCross(UnityEngine.Vector3 v1, UnityEngine.Vector3 v2, UnityEngine.Vector3 v){
		return (v2.x - v1.x) * (v.z - v1.z) - (v.x - v1.x) * (v2.z - v1.z);
	}
}
