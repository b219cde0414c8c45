using System;
using System.Collections.Generic;
using Player;
using Servers;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// In the world, from the player against the stand-in servers: the map loads and the role stands
	/// where the server put it; a tap on the ground or held keys walk it along paths found on the
	/// map's walk mesh, Space jumps, an exit takes it to another map; the camera follows it with
	/// each map's angles; the things the server sends come, walk, are picked up and go.
	/// </summary>
	[Collection("Client")]
	public class WorldJobsTests
	{
		readonly StartedClient client;
		readonly GamePlayer player;

		// The map shipped for the scene of new roles (make_data.py): 4 m cells round the origin, the
		// one north-east of it missing.
		static readonly Vector3 Origin = Vector3.zero;
		static readonly Vector3 BlockCentre = new Vector3(600, 0, 200);
		static readonly Vector3 BeyondBlock = new Vector3(1000, 0, 200);
		static readonly Vector3 Exit1001 = new Vector3(-600, 0, 0);
		static readonly Vector3 Exit1002 = new Vector3(-400, 0, -400);

		public WorldJobsTests(StartedClient client)
		{
			this.client = client;
			player = client.player;
			client.enterWorld();
			// In the game; the map may still be loading.
			Assert.True(player.StepUntil(standing, 30));
		}

		// ---- Helpers: the role, its server-side record, taps and keys.

		static RolePlayer role
		{
			get { return ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer; }
		}

		static bool standing()
		{
			RolePlayer r = role;
			return r != null && !GlobalVar.isMapLoading && !WindowMananger.getInstance().isWindowShowing("LoadingScreenWindow")
				&& r.walkingPath.Count == 0 && !r.ac.isDoingAction(AnConst.STATE_JUMP);
		}

		// Where the game port last put the role, from what the client sent.
		Vector3 serverPlace(out int sceneId)
		{
			GameData data = client.servers.data;
			lock (data.sync)
			{
				Role r = data.getRole(data.login(StartedClient.NEW_ACCOUNT), GlobalVar.roleId);
				sceneId = r.scene_id;
				return new Vector3(r.pixel_x, r.pixel_y, r.pixel_z);
			}
		}

		// The game port has had what the client sent (its socket is read on another thread).
		void serverHas(Vector3 place, int sceneId)
		{
			int scene = 0;
			Assert.True(player.StepUntil(() => Vector3.Distance(place, serverPlace(out scene)) <= 2f && scene == sceneId, 2),
				"the server has the role at " + serverPlace(out scene) + " in " + scene + ", not " + place + " in " + sceneId);
		}

		static void near(Vector3 expected, Vector3 actual, float within = 5f)
		{
			Assert.True(Vector3.Distance(expected, actual) <= within, expected + " != " + actual);
		}

		static Vector3 onScreen(Vector3 mapPoint)
		{
			return Camera.main.WorldToScreenPoint(mapPoint * Direction2D.MAP_RATE);
		}

		static bool seen(Vector3 mapPoint)
		{
			Vector3 sp = onScreen(mapPoint);
			return sp.z > 0 && sp.x >= 20 && sp.x <= Screen.width - 20 && sp.y >= 20 && sp.y <= Screen.height - 20;
		}

		// Taps the ground at a map point (map units) where the camera shows it.
		void tap(Vector3 mapPoint)
		{
			Assert.True(seen(mapPoint), mapPoint + " is off the screen");
			Vector3 sp = onScreen(mapPoint);
			Assert.Equal("", player.Run("click mapClick " + Math.Round(sp.x) + " " + Math.Round(sp.y)));
		}

		// Walks to a map point by tapping it, or, while the camera doesn't show it, ground on the
		// way to it that it does (nearer still when a tap finds no ground). Taps are 0.3 s apart
		// (GameWorld drops taps within 0.2 s).
		void walkTo(Vector3 mapPoint)
		{
			walkTowards(mapPoint, () => Vector3.Distance(role.currentPoint, mapPoint) <= 5f);
			near(mapPoint, role.currentPoint);
		}

		// Walks to an exit until the map it leads to is in.
		void walkThrough(Vector3 exit, int sceneId)
		{
			walkTowards(exit, () => PlayerData.getInstance().data.scene_id == sceneId);
			Assert.Equal(sceneId, PlayerData.getInstance().data.scene_id);
		}

		void walkTowards(Vector3 mapPoint, Func<bool> there)
		{
			float reach = 1f;
			for (int leg = 0; leg < 20; leg++)
			{
				Assert.True(player.StepUntil(standing, 15));
				if (there()) return;
				Vector3 from = role.currentPoint;
				Vector3 aim = from + (mapPoint - from) * reach;
				for (int i = 0; i < 20 && !seen(aim); i++) aim = from + (aim - from) * 0.8f;
				tap(aim);
				player.Step(9);
				reach = role.currentPoint == from ? reach * 0.6f : 1f;
			}
			Assert.True(player.StepUntil(standing, 15));
		}

		void holdKey(string key, int frames)
		{
			client.keyboardOn();
			for (int i = 0; i < frames; i++)
			{
				Assert.Equal("", player.Run("key " + key));
				player.Step(1);
			}
		}

		// The scene back to the one new roles start in, through its exit, as a person walks.
		void inScene1001()
		{
			Assert.True(player.StepUntil(standing, 10));
			if (PlayerData.getInstance().data.scene_id == 1001) return;
			walkThrough(Exit1002, 1001);
		}

		// ---- 1. Scene load

		[Fact]
		public void EnteringLoadsTheMapAndPlacesTheRoleWhereTheServerSaid()
		{
			inScene1001();

			// After the enter (80400101): the second config list, then the map's walk mesh and its
			// scene bundle, from the file server.
			string log = client.logText;
			int entered = log.IndexOf("entered as " + GlobalVar.roleId + " " + StartedClient.ROLE_NAME + " in scene 1001");
			Assert.True(entered >= 0);
			int scene = log.IndexOf("GET /hmlResources/configs/scene.lua -> 200", entered);
			int mpt = log.IndexOf("GET /hmlResources/maps/s1001/s1001.mpt -> 200", entered);
			int bundle = log.IndexOf("GET /hmlResources/maps/s1001/s1001.web -> 200", entered);
			Assert.True(entered < scene && scene < mpt && mpt < bundle, log.Substring(entered));
			Assert.True(ConfigManager.getInstance().hasLoaded);
			Assert.IsType<BodilyConfigData>(ConfigManager.getInstance().getConfig("bodily"));

			// The walk mesh read from it, the map's Lua config, its NPC and exit set down.
			Assert.Equal(126, Scene3DControl.getInstance().mptRes.mapData.cellList.Count);
			Assert.Equal("s1001", Scene3DControl.getInstance().MapConfig.scene);
			Assert.Equal("Old Li", ThingUtil.instance.getThingById(30001).data.nickname);
			Assert.IsType<ExitPlayer>(ThingUtil.instance.getThingById(50000));

			// The loading screen gone, the role on the ground where its data says (placed there from
			// 80400101, then moved by what it and the server did since).
			Assert.False(GlobalVar.isMapLoading);
			Assert.DoesNotContain("Loading the map", player.Run("screen"));
			RoleData data = PlayerData.getInstance().data;
			Assert.Equal(new Vector3(data.px, data.py, data.pz), role.currentPoint);
			near(role.currentPoint * Direction2D.MAP_RATE + new Vector3(0, 0.1f, 0), role.root.transform.position, 0.01f);
			serverHas(role.currentPoint, 1001);
		}

		[Fact]
		public void OpeningAMapWhileTheLastIsStillLoadingUnloadsTheLast()
		{
			inScene1001();
			int scenes = UnityEngine.SceneManagement.SceneManager.sceneCount;

			// East Field's scene has loaded; the loading screen holds it back (88 to 98) until a
			// second has passed.
			Scene3DControl.getInstance().Open3DScene(1002, e => { });
			Assert.True(player.StepUntil(() => System.Text.RegularExpressions.Regex.IsMatch(player.Run("screen"), "Loading the map (8[89]|9[0-8])%"), 5));
			int errorId = -1;
			Scene3DControl.getInstance().Open3DScene(1001, e =>
			{
				errorId = e;
				GlobalVar.isMapLoading = false;
				MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoadingScreenWindow", WinParam.ACTION_CLOSE));
			});
			Assert.True(player.StepUntil(() => errorId != -1, 10));
			player.Step(2);

			// Green Field is in again, and East Field's scene went.
			Assert.Equal(0, errorId);
			Assert.Equal("Green Field", Scene3DControl.getInstance().MapConfig.name);
			Assert.Equal(scenes, UnityEngine.SceneManagement.SceneManager.sceneCount);
		}

		// ---- 2. Move

		[Fact]
		public void TapOnTheGroundWalksRoundTheBlockFrameByFrame()
		{
			inScene1001();
			walkTo(Origin);

			tap(BeyondBlock);

			// The path found on the mesh turns at the block's south-east corner (the straight line
			// crosses the missing cell); the role walks it frame by frame, no further than its speed.
			List<Vector3> path = new List<Vector3>(role.walkingPath);
			Assert.Equal(2, path.Count);
			near(new Vector3(800, 0, 0), path[0]);
			near(BeyondBlock, path[1]);
			Vector3 last = role.currentPoint;
			int frames = 0;
			float maxStep = 0;
			while (!standing() && frames < 200)
			{
				player.Step(1);
				maxStep = Math.Max(maxStep, Vector3.Distance(last, role.currentPoint));
				last = role.currentPoint;
				frames++;
			}
			Assert.InRange(frames, 60, 199);
			Assert.InRange(maxStep, 1f, role.data.spd * RolePlayer.SEND_PATH_LEN + 1);
			near(BeyondBlock, role.currentPoint);
			// PlayerProxy sent the path (10400109): the game port has the role at its end.
			serverHas(role.currentPoint, 1001);
		}

		[Fact]
		public void TapsOnTheGroundMoveOneMarker()
		{
			inScene1001();
			walkTo(Origin);
			walkTo(new Vector3(0, 0, 600));
			ThingPlayer marker = mouseMarker();
			Assert.NotNull(marker);

			// The next taps move the same marker rather than making another.
			walkTo(Origin);
			Assert.Same(marker, mouseMarker());
		}

		static ThingPlayer mouseMarker()
		{
			ThingPlayer found = null;
			foreach (long id in ThingUtil.instance.getThingIds())
				if (ThingUtil.instance.getThingById(id) is MouseClickEffect) found = ThingUtil.instance.getThingById(id);
			return found;
		}

		[Fact]
		public void HeldKeysWalkTheWayTheyPointUntilLetGo()
		{
			inScene1001();
			walkTo(Origin);
			Vector3 from = role.currentPoint;

			// D is the stick's (0, 1): along the map's z.
			holdKey("D", 20);
			Vector3 moved = role.currentPoint;
			Assert.True(player.StepUntil(standing, 5));

			Assert.InRange(moved.z - from.z, 100f, 400f);
			Assert.Equal(from.x, moved.x, 1);
			// Let go, the role stops where it is and the server is told.
			near(moved, role.currentPoint, role.data.spd * 0.1f);
			serverHas(role.currentPoint, 1001);
		}

		[Fact]
		public void OffTheWalkMeshATapDoesNothingAndKeysStopAtTheEdge()
		{
			inScene1001();
			walkTo(new Vector3(300, 0, 200));
			Vector3 here = role.currentPoint;
			serverHas(here, 1001);
			int scene;
			Vector3 told = serverPlace(out scene);

			// The ground in the missing cell: no ground under the tap, no walk, nothing sent.
			tap(BlockCentre);
			player.Step(5);
			Assert.True(standing());
			Assert.Equal(here, role.currentPoint);
			Assert.Equal(told, serverPlace(out scene));

			// Keys into it: the walk ends at its edge (x 400), never in it.
			holdKey("D", 1);
			Assert.True(player.StepUntil(standing, 5));
			holdKey("S", 30);
			Assert.True(player.StepUntil(standing, 5));
			Assert.InRange(role.currentPoint.x, 380f, 400.5f);
		}

		[Fact]
		public void SpaceJumpsAheadOnTheMeshAndTellsTheServerAndCanJumpAgainOnceLanded()
		{
			inScene1001();
			walkTo(new Vector3(-400, 0, -200));
			holdKey("D", 5);
			Assert.True(player.StepUntil(standing, 5));
			Vector3 from = role.currentPoint;
			Assert.Equal(90, (int)role.direction);

			holdKey("Space", 1);
			Assert.True(role.ac.isDoingAction(AnConst.STATE_JUMP));
			Assert.True(player.StepUntil(standing, 5));

			// player_jump_dis ahead (facing +z), on the ground, and the game port has it (10400113).
			near(from + new Vector3(0, 0, 600), role.currentPoint, 2f);
			serverHas(role.currentPoint, 1001);
			// Landing counts the jumps again: a second one goes.
			holdKey("Space", 1);
			Assert.True(role.ac.isDoingAction(AnConst.STATE_JUMP));
			Assert.True(player.StepUntil(standing, 5));
			near(from + new Vector3(0, 0, 1200), role.currentPoint, 2f);
		}

		[Fact]
		public void ExitsTakeTheRoleToTheOtherMapAndBack()
		{
			inScene1001();
			walkTo(Origin);

			walkThrough(Exit1001, 1002);

			// 10400111 answered with 50400110: the other map loaded (same mesh), the role at the
			// exit's target, and its exit back in place of the first map's things.
			serverHas(Vector3.zero, 1002);
			near(Vector3.zero, role.currentPoint, 0.5f);
			Assert.Equal("East Field", Scene3DControl.getInstance().MapConfig.name);
			Assert.Null(ThingUtil.instance.getThingById(30001));
			Assert.Equal("Green Field", ThingUtil.instance.getThingById(50000).data.nickname);

			walkThrough(Exit1002, 1001);
			serverHas(Vector3.zero, 1001);
			Assert.Equal("Old Li", ThingUtil.instance.getThingById(30001).data.nickname);
		}

		// ---- 3. Camera

		[Fact]
		public void CameraFollowsTheRoleWithTheMapsAngles()
		{
			inScene1001();
			walkTo(Origin);
			Transform camRoot = ContainerUtil.getConainer("camRoot").transform;
			Transform cam = Camera.main.transform;
			CameraViewHandle view = CameraControl.Instance.cameraViewHandle;

			tap(new Vector3(0, 0, 600));
			for (int i = 0; i < 10; i++)
			{
				player.Step(1);
				// Each frame the camera root is 1.3 m above the role, and the camera looks at it
				// from the map's distance, tilt and pan (default_tilt_angle 40, default_pan_angle -135).
				near(role.root.transform.position + new Vector3(0, 1.3f, 0), camRoot.position, 0.001f);
				Assert.Equal(14f, Vector3.Distance(cam.position, camRoot.position), 2);
				near((camRoot.position - cam.position).normalized, cam.TransformPoint(new Vector3(0, 0, 1)) - cam.position, 0.001f);
			}
			Assert.Equal(40f, view.tiltAngle);
			Assert.Equal(225f, view.panAngle);	// -135 turned into 0 to 360
			Assert.Equal(40f, cam.eulerAngles.x, 1);
			Assert.True(player.StepUntil(standing, 5));
		}

		// ---- 4. Things

		[Fact]
		public void ThingsTheServerSendsComeWalkArePickedUpAndGo()
		{
			inScene1001();
			// Out of sight of what WorldPort sets down round the map's middle, then back among it:
			// more than 3 m from all of it, then less.
			Vector3 away = new Vector3(300, 0, 500), among = Origin;
			walkTo(away);
			Assert.Null(ThingUtil.instance.getThingById(900000001));
			walkTo(among);

			// Another role on a mount and with a wing, its pet, a monster and a drop.
			UserPlayer other = ThingUtil.instance.getThingById(900000001) as UserPlayer;
			Assert.Equal("Wanderer", other.data.nickname);
			Assert.True(other.usData.curState.getState(4));
			Pet pet = ThingUtil.instance.getThingById(900000002) as Pet;
			Assert.Equal(900000001, (pet.data as PetData).master_id);
			Assert.Equal(900000002, other.usData.pet_id);
			AnimalPlayer monster = ThingUtil.instance.getThingById(900000003) as AnimalPlayer;
			Assert.Equal("Wild Boar", monster.data.nickname);
			DropItemThing drop = ThingUtil.instance.getThingById(900000004) as DropItemThing;
			Assert.NotNull(drop);
			// The mount and the wing load with the other role's body.
			Assert.True(player.StepUntil(() => other.isMountLoaded() && other.root.transform.Find("w1") != null, 10));
			Assert.Equal(ActionState.STATE_MOUNT, other.getRideState());

			// The monster has walked up to the role (80400105) from where it was set down.
			Assert.True(player.StepUntil(() => monster.walkingPath.Count == 0, 10));
			Assert.InRange(Vector3.Distance(monster.currentPoint, role.currentPoint), 50f, 150f);
			Assert.True(Vector3.Distance(monster.currentPoint, new Vector3(-250, 0, 150)) > 100f);

			// Walking onto the drop picks it up (10400002): the server takes it away (80400104).
			walkTo(drop.currentPoint);
			Assert.True(player.StepUntil(() => ThingUtil.instance.getThingById(900000004) == null, 5));

			// Out of sight again: the server removes the other role (its pet goes with it) and the monster.
			walkTo(away);
			Assert.Null(ThingUtil.instance.getThingById(900000001));
			Assert.Null(ThingUtil.instance.getThingById(900000002));
			Assert.Null(ThingUtil.instance.getThingById(900000003));
		}

		[Fact]
		public void HangUpPanelReplySetsThePickColor()
		{
			int was = PlayerData.getInstance().getSettingValue("PICK_ITEM");
			Proto.Proto51401001 reply = new Proto.Proto51401001();
			reply.hook_detail.auto_pick_color = was + 1;
			try
			{
				// A successful reply (errno 0), as Connection.handler hands it to the proxies.
				MiscTests.arrive(51401001, reply);
				Assert.Equal(was + 1, PlayerData.getInstance().getSettingValue("PICK_ITEM"));
			}
			finally
			{
				PlayerData.getInstance().setSettingValue("PICK_ITEM", was);
			}
		}
	}
}
