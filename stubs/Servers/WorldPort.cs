// Stand-in for the game's servers: what the game port answers once a role is in the world. The
// role's place is what its client last sent (moves, jumps, rushes, exits); the things of a map
// (another role with its pet, mount and wing, a monster, a drop), set down round the map's middle,
// are shown to it while they are within VIEW of that place and removed beyond it.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Proto;

namespace Servers
{
	/// <summary>World message ids the game port reads and writes.</summary>
	public static class WorldMsgId
	{
		public const int MOVE = 10400109;
		public const int MOVE_BACK = 50400109;
		public const int EXIT = 10400111;
		public const int SCENE_CHANGE = 50400110;
		public const int JUMP = 10400113;
		public const int RUSH = 10400117;
		public const int PICK_UP = 10400002;
		public const int PICK_UP_BACK = 50400002;
		public const int GATHER = 10400010;
		public const int GATHER_BACK = 50400010;
		public const int ROLE_ENTER = 80400102;
		public const int PET_ENTER = 80400103;
		public const int THING_LEAVE = 80400104;
		public const int THING_MOVE = 80400105;
		public const int MONSTER_ENTER = 80400111;
		public const int DROP_ENTER = 80400112;
	}

	public partial class GamePort
	{
		/// <summary>Things further than this (map units, 100 a metre) from the role are not shown to it.</summary>
		public const int VIEW = 300;
		/// <summary>A monster that comes into view walks up to this far from the role.</summary>
		public const int MONSTER_REACH = 100;

		/// <summary>One thing of a role's world: kind is the enter message that shows it.</summary>
		private class Thing
		{
			public long id;
			public int kind;
			public int x, y, z;
			public bool shown;
		}

		/// <summary>The world of one connection's role in its scene.</summary>
		private class View
		{
			public int scene_id;
			public List<Thing> things = new List<Thing>();
		}

		// Ids of the things set down round a role: far above the role ids GameData hands out.
		private const long OTHER_ROLE = 900000001;
		private const long PET = 900000002;
		private const long MONSTER = 900000003;
		private const long DROP = 900000004;
		private const int MONSTER_SORT = 20001;
		private const int PET_SORT = 2;
		private const int MOUNT_SHAPE = 1;
		private const int WING_SHAPE = 1;
		private const int DROP_ITEM = 1001;
		/// <summary>The errno of a gathering on a thing the role is not shown (the "error" config's 5).</summary>
		private const int ERR_NO_THING = -5;

		private readonly ConditionalWeakTable<PortConnection, View> views = new ConditionalWeakTable<PortConnection, View>();

		/// <summary>The world's messages from a role in the scene; false for a message it doesn't know.</summary>
		private bool handleWorld(PortConnection con, int msgId, byte[] body)
		{
			Role role = con.account == null ? null : data.getRole(con.account, con.role_id);
			switch (msgId)
			{
				case WorldMsgId.MOVE:
					if (role != null) move(con, role, Codec.decode<Proto10400109>(body));
					return true;
				case WorldMsgId.JUMP:
					if (role != null) jump(con, role, Codec.decode<Proto10400113>(body));
					return true;
				case WorldMsgId.RUSH:
					if (role != null) rush(con, role, Codec.decode<Proto10400117>(body));
					return true;
				case WorldMsgId.EXIT:
					if (role != null) exit(con, role, Codec.decode<Proto10400111>(body));
					return true;
				case WorldMsgId.PICK_UP:
					if (role != null) pickUp(con, role, Codec.decode<Proto10400002>(body));
					return true;
				case WorldMsgId.GATHER:
					if (role != null) gather(con, role, Codec.decode<Proto10400010>(body));
					return true;
			}
			return false;
		}

		/// <summary>
		/// A path of steps (the role walks on to the last) or, with no steps, a turn; 50400109 gives
		/// back where the role will stand.
		/// </summary>
		private void move(PortConnection con, Role role, Proto10400109 req)
		{
			role.toward = req.toward;
			if (req.step_list.Count == 0)
			{
				Console.WriteLine("[world] " + role.role_id + " turns to " + req.toward);
				return;
			}
			View view = viewOf(con, role);
			string from = at(role.pixel_x, role.pixel_y, role.pixel_z);
			ProtoCoord last = req.step_list[req.step_list.Count - 1];
			role.pixel_x = last.pixel_x;
			role.pixel_y = last.pixel_y;
			role.pixel_z = last.pixel_z;
			Console.WriteLine("[world] " + role.role_id + " moves from " + from + " in " + req.step_list.Count + " step(s) to " + at(last.pixel_x, last.pixel_y, last.pixel_z) + " facing " + req.toward);
			Proto50400109 ans = new Proto50400109();
			ans.scene_id = role.scene_id;
			ans.coord.pixel_x = role.pixel_x;
			ans.coord.pixel_y = role.pixel_y;
			ans.coord.pixel_z = role.pixel_z;
			con.send(WorldMsgId.MOVE_BACK, 0, ans);
			see(con, role, view);
		}

		private void jump(PortConnection con, Role role, Proto10400113 req)
		{
			View view = viewOf(con, role);
			role.pixel_x = req.pixel_x;
			role.pixel_y = req.pixel_y;
			role.pixel_z = req.pixel_z;
			Console.WriteLine("[world] " + role.role_id + " jumps (action " + req.action_type + ") to " + at(req.pixel_x, req.pixel_y, req.pixel_z) + " on cell " + req.cell_index);
			see(con, role, view);
		}

		private void rush(PortConnection con, Role role, Proto10400117 req)
		{
			View view = viewOf(con, role);
			role.pixel_x = req.pixel_x;
			role.pixel_y = req.pixel_y;
			role.pixel_z = req.pixel_z;
			Console.WriteLine("[world] " + role.role_id + " rushes to " + at(req.pixel_x, req.pixel_y, req.pixel_z));
			see(con, role, view);
		}

		/// <summary>Through an exit: the role is put where the exit leads (50400110); its old world is gone.</summary>
		private void exit(PortConnection con, Role role, Proto10400111 req)
		{
			views.Remove(con);
			role.scene_id = req.scene_id;
			role.pixel_x = req.pixel_x;
			role.pixel_y = req.pixel_y;
			role.pixel_z = req.pixel_z;
			Console.WriteLine("[world] " + role.role_id + " goes to scene " + req.scene_id + " at " + at(req.pixel_x, req.pixel_y, req.pixel_z));
			Proto50400110 ans = new Proto50400110();
			ans.scene_id = req.scene_id;
			ans.pixel_x = req.pixel_x;
			ans.pixel_y = req.pixel_y;
			ans.pixel_z = req.pixel_z;
			ans.type = req.type;
			ans.client_type = req.client_type;
			con.send(WorldMsgId.SCENE_CHANGE, 0, ans);
		}

		/// <summary>A drop shown to the role is its own: it leaves the world (50400002, then 80400104).</summary>
		private void pickUp(PortConnection con, Role role, Proto10400002 req)
		{
			View view;
			Thing drop = null;
			if (views.TryGetValue(con, out view))
			{
				drop = view.things.Find(t => t.id == req.drop_id && t.kind == WorldMsgId.DROP_ENTER && t.shown);
			}
			Proto50400002 ans = new Proto50400002();
			ans.drop_id = req.drop_id;
			if (drop == null)
			{
				// Asked again before the removal reached the client, or never shown: nothing to give.
				Console.WriteLine("[world] " + role.role_id + " asks for drop " + req.drop_id + ", not there");
				return;
			}
			view.things.Remove(drop);
			Console.WriteLine("[world] " + role.role_id + " picks up drop " + drop.id + " (item " + DROP_ITEM + ")");
			con.send(WorldMsgId.PICK_UP_BACK, 0, ans);
			leave(con, drop);
		}

		/// <summary>Gathering starts on a thing shown to the role (50400010 names it).</summary>
		private void gather(PortConnection con, Role role, Proto10400010 req)
		{
			View view;
			Proto50400010 ans = new Proto50400010();
			ans.id = req.id;
			ans.gather_good_id = req.id;
			bool shown = views.TryGetValue(con, out view) && view.things.Exists(t => t.id == req.id && t.shown);
			Console.WriteLine("[world] " + role.role_id + (shown ? " gathers " : " can't gather ") + req.id);
			con.send(WorldMsgId.GATHER_BACK, shown ? 0 : ERR_NO_THING, ans);
		}

		/// <summary>The role's world in its scene: the map's things where they are set down.</summary>
		private View viewOf(PortConnection con, Role role)
		{
			View view;
			if (views.TryGetValue(con, out view) && view.scene_id == role.scene_id) return view;
			view = new View();
			view.scene_id = role.scene_id;
			view.things.Add(thing(OTHER_ROLE, WorldMsgId.ROLE_ENTER, 150, -150));
			view.things.Add(thing(PET, WorldMsgId.PET_ENTER, 220, -180));
			view.things.Add(thing(MONSTER, WorldMsgId.MONSTER_ENTER, -250, 150));
			view.things.Add(thing(DROP, WorldMsgId.DROP_ENTER, 80, -250));
			views.AddOrUpdate(con, view);
			return view;
		}

		private static Thing thing(long id, int kind, int x, int z)
		{
			Thing t = new Thing();
			t.id = id;
			t.kind = kind;
			t.x = x;
			t.z = z;
			return t;
		}

		/// <summary>Shows what came within VIEW of the role and removes what went beyond it.</summary>
		private void see(PortConnection con, Role role, View view)
		{
			foreach (Thing t in view.things)
			{
				long dx = t.x - role.pixel_x, dz = t.z - role.pixel_z;
				bool inView = dx * dx + dz * dz <= (long)VIEW * VIEW;
				if (inView && !t.shown)
				{
					t.shown = true;
					enter(con, role, t);
				}
				else if (!inView && t.shown)
				{
					t.shown = false;
					leave(con, t);
				}
			}
		}

		private void enter(PortConnection con, Role role, Thing t)
		{
			Console.WriteLine("[world] shows " + role.role_id + " thing " + t.id + " (" + t.kind + ") at " + at(t.x, t.y, t.z));
			switch (t.kind)
			{
				case WorldMsgId.ROLE_ENTER:
					Proto80400102 other = new Proto80400102();
					other.role_id = t.id;
					other.name = "Wanderer";
					other.level = role.level + 5;
					other.sex = 2;
					other.career = role.career;
					other.scene_id = role.scene_id;
					other.blood = other.max_blood = ROLE_BLOOD;
					other.speed = role.speed;
					other.coord.pixel_x = t.x;
					other.coord.pixel_y = t.y;
					other.coord.pixel_z = t.z;
					other.shape_info.role_id = t.id;
					other.shape_info.career = role.career;
					other.shape_info.sex = 2;
					other.shape_info.mount_shape = MOUNT_SHAPE;
					other.shape_info.wing = WING_SHAPE;
					con.send(t.kind, 0, other);
					break;
				case WorldMsgId.PET_ENTER:
					Proto80400103 pet = new Proto80400103();
					pet.beast_id = t.id;
					pet.master_id = OTHER_ROLE;
					pet.beast_sort = PET_SORT;
					pet.beast_name = "Wanderer's cat";
					pet.beast_speed = role.speed;
					pet.type = 0;
					pet.location.pixel_x = t.x;
					pet.location.pixel_y = t.y;
					pet.location.pixel_z = t.z;
					con.send(t.kind, 0, pet);
					break;
				case WorldMsgId.MONSTER_ENTER:
					Proto80400111 monster = new Proto80400111();
					monster.ai_id = t.id;
					monster.ai_sort = MONSTER_SORT;
					monster.speed = role.speed / 2;
					monster.ai_blood = monster.max_blood = MONSTER_BLOOD;
					monster.scene_id = role.scene_id;
					monster.coord.pixel_x = t.x;
					monster.coord.pixel_y = t.y;
					monster.coord.pixel_z = t.z;
					con.send(t.kind, 0, monster);
					walkUp(con, role, t);
					break;
				case WorldMsgId.DROP_ENTER:
					Proto80400112 drop = new Proto80400112();
					drop.drop_id = t.id;
					drop.item_id = DROP_ITEM;
					drop.drop_type = 0;
					drop.amount = 1;
					drop.pixel_x = t.x;
					drop.pixel_y = t.y;
					drop.pixel_z = t.z;
					drop.viewer_set.Add(role.role_id);
					con.send(t.kind, 0, drop);
					break;
			}
		}

		/// <summary>The monster walks straight towards the role, stopping MONSTER_REACH short (80400105).</summary>
		private void walkUp(PortConnection con, Role role, Thing t)
		{
			double dx = role.pixel_x - t.x, dz = role.pixel_z - t.z;
			double len = Math.Sqrt(dx * dx + dz * dz);
			if (len <= MONSTER_REACH) return;
			double k = (len - MONSTER_REACH) / len;
			Proto80400105 mv = new Proto80400105();
			mv.mover_id = t.id;
			ProtoCoord start = new ProtoCoord();
			start.pixel_x = t.x;
			start.pixel_y = t.y;
			start.pixel_z = t.z;
			t.x += (int)(dx * k);
			t.z += (int)(dz * k);
			ProtoCoord end = new ProtoCoord();
			end.pixel_x = t.x;
			end.pixel_y = t.y;
			end.pixel_z = t.z;
			mv.step_list.Add(start);
			mv.step_list.Add(end);
			Console.WriteLine("[world] thing " + t.id + " walks to " + at(t.x, t.y, t.z));
			con.send(WorldMsgId.THING_MOVE, 0, mv);
		}

		private void leave(PortConnection con, Thing t)
		{
			Console.WriteLine("[world] removes thing " + t.id);
			Proto80400104 gone = new Proto80400104();
			gone.mover_id = t.id;
			con.send(WorldMsgId.THING_LEAVE, 0, gone);
		}

		private static string at(int x, int y, int z)
		{
			return "(" + x + "," + y + "," + z + ")";
		}
	}
}
