using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The local player walking a path found on a map's walk mesh, the map maths its callers use,
	/// and the voice codecs.
	/// </summary>
	[Collection("Client")]
	public class WorldTests
	{
		readonly GamePlayer player;

		public WorldTests(StartedClient client)
		{
			player = client.player;
		}

		// An L of three 10 m squares (map units, 100 a metre) far off the camera's view: the way
		// from the top of the first square to the top of the third turns at the inner corner.
		const float X0 = 100000;
		static readonly Vector3 Corner = new Vector3(X0 + 1000, 0, 1000);

		// The map file (.mpt) MapData reads: vertices, cells with their links and barycentric
		// terms, then a split tree of one leaf holding every cell.
		static byte[] lMapFile()
		{
			Vector3[] v = {
				new Vector3(X0, 0, 0), new Vector3(X0 + 1000, 0, 0), new Vector3(X0 + 2000, 0, 0),
				new Vector3(X0, 0, 1000), new Vector3(X0 + 1000, 0, 1000), new Vector3(X0 + 2000, 0, 1000),
				new Vector3(X0 + 1000, 0, 2000), new Vector3(X0 + 2000, 0, 2000) };
			int[][] cells = { new[] { 0, 4, 1 }, new[] { 0, 3, 4 }, new[] { 1, 5, 2 }, new[] { 1, 4, 5 }, new[] { 4, 7, 5 }, new[] { 4, 6, 7 } };
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			w.Write((byte)1);
			w.Write(v.Length);
			foreach (Vector3 p in v)
			{
				w.Write((int)p.x); w.Write((int)p.y); w.Write((int)p.z);
			}
			w.Write(cells.Length);
			for (int c = 0; c < cells.Length; c++)
			{
				int[] t = cells[c];
				w.Write((short)0);
				foreach (int i in t) w.Write((short)i);
				for (int s = 0; s < 3; s++)
				{
					int a = t[s], b = t[(s + 1) % 3], link = -1;
					for (int o = 0; o < cells.Length; o++)
						if (o != c && Array.IndexOf(cells[o], a) >= 0 && Array.IndexOf(cells[o], b) >= 0) link = o;
					w.Write((short)link);
				}
				Vector3 v0 = v[t[2]] - v[t[0]], v1 = v[t[1]] - v[t[0]];
				float d00 = Vector3.Dot(v0, v0), d01 = Vector3.Dot(v0, v1), d11 = Vector3.Dot(v1, v1);
				w.Write(d00); w.Write(d01); w.Write(d11); w.Write(1f / (d00 * d11 - d01 * d01));
				Vector3 centre = (v[t[0]] + v[t[1]] + v[t[2]]) / 3f;
				for (int s = 0; s < 3; s++)
					w.Write((short)Vector3.Distance(centre, (v[t[s]] + v[t[(s + 1) % 3]]) / 2f));
			}
			w.Write((short)0); w.Write((byte)0); w.Write((byte)cells.Length);
			for (int c = 0; c < cells.Length; c++) w.Write((short)c);
			w.Write((byte)0); w.Write((byte)0);
			return ms.ToArray();
		}

		// The arrive action a test hands to moveTo.
		class Arrive : ArriveActionVo
		{
			public int runs;
			public Vector3 at;
			public override void exce(RolePlayer actor)
			{
				runs++;
				at = actor.currentPoint;
			}
		}

		// The world a RolePlayer needs: the engine's scene with the camera root, the map loaded
		// into Scene3DControl, the Lua table that ThingPlayer builds its own from, and the moves
		// the player sends.
		sealed class World : IDisposable
		{
			readonly GamePlayer player;
			readonly string dir;
			public readonly List<List<Vector3>> sent = new List<List<Vector3>>();
			public readonly RolePlayer role;
			// The shared client's own map, back in place when the test is done.
			readonly MptLoadParam worldMap;

			public World(GamePlayer player)
			{
				this.player = player;
				dir = Path.Combine(Path.GetTempPath(), "worldtests-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dir);
				if (ContainerUtil.getConainer("camRoot") == null) new GameObject("camRoot");

				string mpt = Path.Combine(dir, "l.mpt");
				File.WriteAllBytes(mpt, lMapFile());
				WWW www = new WWW("file://" + mpt);
				Assert.True(player.StepUntil(() => www.isDone, 10));
				MptLoadParam map = new MptLoadParam();
				map.decodeFromWww(www);
				worldMap = Scene3DControl.getInstance().mptRes;
				Scene3DControl.getInstance().mptRes = map;

				LuaFunction load = LuaManager.getInstance().getFuntion("load");
				LuaFunction chunk = load.Invoke<string, LuaFunction>(
					"Lua_ThingTableGen = Lua_ThingTableGen or { genPlayerTable = function(name) " +
					"  return { setPlayer = function(self, p) self.player = p end, initData = function(self) end } end } " +
					"DataCenter = DataCenter or {} DataCenter.moveTestWas = DataCenter.moveTest DataCenter.moveTest = true");
				chunk.Call();
				chunk.Dispose();
				load.Dispose();

				MsgUtil.addEventListener(EventsDefine.PLAYER_MOVE, onMove);

				RoleData data = new RoleData();
				data.kind = AnKind.PLAYER;
				data.roleId = 9001;
				data.hp = 100;
				data.spd = 1000;
				data.showShadow = false;
				data.px = X0 + 200;
				data.pz = 800;
				role = new RolePlayer();
				role.data = data;
			}

			void onMove(object o)
			{
				sent.Add((o as BlockPlayerMove).pointArr);
			}

			// Frames of 0.2 s until the walk is over.
			public void walk()
			{
				for (int i = 0; i < 100 && role.walkingPath.Count > 0; i++) role.frameScript(0.2f);
				Assert.Empty(role.walkingPath);
			}

			public void Dispose()
			{
				role.stop();
				MsgUtil.removeEventListener(EventsDefine.PLAYER_MOVE, onMove);
				Scene3DControl.getInstance().mptRes = worldMap;
				LuaFunction load = LuaManager.getInstance().getFuntion("load");
				LuaFunction chunk = load.Invoke<string, LuaFunction>("DataCenter.moveTest = DataCenter.moveTestWas");
				chunk.Call();
				chunk.Dispose();
				load.Dispose();
				Directory.Delete(dir, true);
			}
		}

		static void near(Vector3 expected, Vector3 actual)
		{
			Assert.True(Vector3.Distance(expected, actual) < 1f, expected + " != " + actual);
		}

		[Fact]
		public void RolePlayerWalksThePathFoundOnTheMap()
		{
			using (World w = new World(player))
			{
				Vector3 goal = new Vector3(X0 + 1500, 0, 1800);
				Arrive arrive = new Arrive();

				Vector3 end = w.role.moveTo(goal, arrive);

				near(goal, end);
				Assert.Single(w.sent);
				Assert.Equal(2, w.sent[0].Count);
				near(Corner, w.sent[0][0]);
				near(goal, w.sent[0][1]);
				Assert.Equal(0, arrive.runs);

				w.walk();

				near(goal, w.role.currentPoint);
				Assert.Equal(1, arrive.runs);
				near(goal, arrive.at);
				Assert.Null(w.role.actionVo);
			}
		}

		[Fact]
		public void RolePlayerStopsWithinTheActionsRangeAndSaysWhere()
		{
			using (World w = new World(player))
			{
				Vector3 goal = new Vector3(X0 + 1500, 0, 1800);
				Arrive arrive = new Arrive();
				arrive.range = 300;

				w.role.moveTo(goal, arrive);
				w.walk();

				// Range is checked once a frame, before the frame's step (200 units here).
				Assert.Equal(1, arrive.runs);
				float left = MathUtil.getDistanceByTwoPoint(w.role.currentPoint.x, w.role.currentPoint.z, goal.x, goal.z);
				Assert.InRange(left, 100f, 300f);
				Assert.Equal(2, w.sent.Count);
				Assert.Single(w.sent[1]);
				near(w.role.currentPoint, w.sent[1][0]);
			}
		}

		[Fact]
		public void RolePlayerMoveOffTheMapFindsNoPath()
		{
			using (World w = new World(player))
			{
				Arrive arrive = new Arrive();

				Vector3 end = w.role.moveTo(new Vector3(X0 + 500, 0, 1500), arrive);

				Assert.Equal(Vector3.zero, end);
				Assert.Empty(w.sent);
				Assert.Empty(w.role.walkingPath);
				Assert.Null(w.role.actionVo);
				Assert.Equal(0, arrive.runs);
			}
		}

		[Fact]
		public void DirectionAndDistanceOnTheGround()
		{
			// As FaQiObject circles its owner: the point at the angle and radius from the centre
			// gives back that angle and that distance.
			Vector3 centre = new Vector3(300, 0, -200);
			foreach (int angle in new[] { 0, 90, 135, -90, -45 })
			{
				Vector3 p = new Vector3(centre.x + Mathf.Cos(angle * Mathf.Deg2Rad) * 250, 0, centre.z + Mathf.Sin(angle * Mathf.Deg2Rad) * 250);
				Assert.Equal(angle, MathUtil.getDirectionByXY(centre.x, centre.z, p.x, p.z));
				Assert.Equal(250f, MathUtil.getDistanceByTwoPoint(centre.x, centre.z, p.x, p.z), 2);
			}
			// As PlayerProxy turns a move into a facing: height does not count.
			Assert.Equal(90, MathUtil.getDirectionByPoint(new Vector3(0, 50, 0), new Vector3(0, -400, 10)));
		}

		[Fact]
		public void LineMeetsPlaneOnlyAheadOfARay()
		{
			// As a cell is looked for under a point: a ray down from above meets the ground; a ray
			// from below does not, but the whole line (CrossPlaneData.getCrossPoint) does.
			Vector3 up = new Vector3(0, 1, 0), hit = new Vector3();
			Assert.True(MathUtil.getLineCrossPlane(new Vector3(5, 500, 7), Direction2D.Y_AXIS, up, new Vector3(0, 20, 0), ref hit, false));
			near(new Vector3(5, 20, 7), hit);
			Assert.False(MathUtil.getLineCrossPlane(new Vector3(5, -500, 7), Direction2D.Y_AXIS, up, new Vector3(0, 20, 0), ref hit, false));
			Assert.True(MathUtil.getLineCrossPlane(new Vector3(5, -500, 7), Direction2D.Y_AXIS, up, new Vector3(0, 20, 0), ref hit, true));
			near(new Vector3(5, 20, 7), hit);
			Assert.False(MathUtil.getLineCrossPlane(new Vector3(5, 500, 7), new Vector3(1, 0, 0), up, new Vector3(0, 20, 0), ref hit, true));
		}

		[Fact]
		public void MuLawRoundTripKeepsSamplesWithinItsStep()
		{
			short[] pcm = { 0, 1, -1, 100, -100, 1000, -1000, 12345, -12345, short.MaxValue, short.MinValue };
			Icode codec = new MuLawCodec();

			byte[] coded = codec.Encode(pcm);
			short[] back = codec.Decode(coded);

			Assert.Equal(pcm.Length, coded.Length);
			Assert.Equal(0, back[0]);
			for (int i = 1; i < pcm.Length; i++)
			{
				// Mu-law keeps 4 bits of mantissa: the error is under 1/16 of the value, or a few
				// steps near zero; the loudest samples are clipped at 32635.
				int expected = Math.Max(-32635, Math.Min(32635, (int)pcm[i]));
				Assert.InRange(back[i] - expected, -Math.Max(8, Math.Abs(expected) / 16), Math.Max(8, Math.Abs(expected) / 16));
			}
		}

		[Fact]
		public void ZippedWavGivesItsLeftChannel()
		{
			// 16-bit stereo at 16 kHz with an extra chunk before the data, zipped as SDKInterface
			// sends a recording and unzipped as ChatProxy plays it.
			short[] left = { 0, 16384, -16384, 32767 };
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			w.Write("RIFF".ToCharArray()); w.Write(0); w.Write("WAVE".ToCharArray());
			w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)2);
			w.Write(16000); w.Write(16000 * 4); w.Write((short)4); w.Write((short)16);
			w.Write("LIST".ToCharArray()); w.Write(3); w.Write(new byte[] { 1, 2, 3, 0 });
			w.Write("data".ToCharArray()); w.Write(left.Length * 4);
			foreach (short s in left)
			{
				w.Write(s); w.Write((short)-7);
			}

			WAV wav = new WAV(AudioClipCompressor.unzip(AudioClipCompressor.zip(ms.ToArray())));

			Assert.Equal(16000, wav.Frequency);
			Assert.Equal(4, wav.SampleCount);
			Assert.Equal(new[] { 0f, 0.5f, -0.5f, 32767f / 32768f }, wav.LeftChannel);
		}
	}
}
