// Stand-in for the game's servers: the accounts and roles they keep, in memory only, for as long
// as the program runs.
using System;
using System.Collections.Generic;

namespace Servers
{
	/// <summary>One role of an account, as the game port lists it and enters it.</summary>
	public class Role
	{
		public long role_id;
		public string name;
		public int sex;
		public int career;
		public int level;
		public double experience;
		public int scene_id;
		public int pixel_x;
		public int pixel_y;
		public int pixel_z;
		public int toward;
		public long blood;
		public long max_blood;
		public int magic;
		public int max_magic;
		public int speed;
	}

	/// <summary>An account (the openid the center was asked for) with its session and roles.</summary>
	public class Account
	{
		public string openid;
		/// <summary>Handed out by the session check as the server's "sign"; the client sends it back as session.</summary>
		public string session;
		/// <summary>Handed out with the session as the server's "tick"; the gateway check carries it.</summary>
		public int tick;
		public List<Role> roles = new List<Role>();
		/// <summary>The role entered or created last; 10600103 enters it when a connection chose none.</summary>
		public long last_role_id;
	}

	/// <summary>
	/// All accounts and roles. Callers hold <see cref="sync"/> around every use: the HTTP and
	/// socket threads share it, and the Proto classes' pools are not thread-safe either.
	/// </summary>
	public class GameData
	{
		// Error numbers sent back in the frame's errno (the client shows the "error" config text of
		// the absolute value).
		public const int ERR_SESSION = -1;
		public const int ERR_NAME_TAKEN = -2;
		public const int ERR_NO_ROLE = -3;
		public const int ERR_NAME_EMPTY = -4;

		/// <summary>Where a new role starts (MapConfigData: src_id 1001 is /maps/s1001/s1001).</summary>
		public const int START_SCENE = 1001;

		/// <summary>The one server of the list; the client sends it back as server_flag.</summary>
		public const string SERVER_FLAG = "1";
		public const string SERVER_NAME = "Local 1";
		public const int ZONE = 1;
		public const string ZONE_NAME = "Local";

		public readonly object sync = new object();

		/// <summary>Set when the data is made; the server list's open_time and open_days count from it.</summary>
		public readonly DateTime open_time = DateTime.Now;

		/// <summary>Game-port connections that passed the role-list check and are still open.</summary>
		public int online;

		private Dictionary<string, Account> accounts = new Dictionary<string, Account>();
		private Dictionary<string, Role> names = new Dictionary<string, Role>();
		private long next_role_id = 10000001;
		private Random random = new Random();

		private static readonly string[] FAMILY = { "Li", "Wang", "Zhang", "Liu", "Chen", "Yang", "Zhao", "Huang", "Zhou", "Wu", "Xu", "Sun", "Ma", "Zhu", "Hu", "Lin", "Guo", "He", "Gao", "Luo" };
		private static readonly string[] MALE = { "Feng", "Long", "Hao", "Jun", "Yun", "Tian", "Lei", "Wei", "Qiang", "Bo" };
		private static readonly string[] FEMALE = { "Xue", "Yue", "Lan", "Mei", "Ling", "Qing", "Yan", "Hua", "Xin", "Yu" };

		/// <summary>The account of an openid, made on first sight with a new session.</summary>
		public Account login(string openid)
		{
			Account a;
			if (!accounts.TryGetValue(openid, out a))
			{
				a = new Account();
				a.openid = openid;
				a.session = Guid.NewGuid().ToString("N");
				a.tick = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
				accounts[openid] = a;
			}
			return a;
		}

		/// <summary>The account when the session is the one it was given, else null.</summary>
		public Account check(string openid, string session)
		{
			Account a;
			if (openid == null || !accounts.TryGetValue(openid, out a)) return null;
			return a.session == session ? a : null;
		}

		public Role getRole(Account a, long role_id)
		{
			for (int i = 0; i < a.roles.Count; i++)
			{
				if (a.roles[i].role_id == role_id) return a.roles[i];
			}
			return null;
		}

		/// <summary>Creates and stores a role; returns 0 or an ERR_ number, the role through role.</summary>
		public int createRole(Account a, string name, int sex, int career, out Role role)
		{
			role = null;
			name = name == null ? "" : name.Trim();
			if (name.Length == 0) return ERR_NAME_EMPTY;
			if (names.ContainsKey(name)) return ERR_NAME_TAKEN;
			role = new Role();
			role.role_id = next_role_id++;
			role.name = name;
			role.sex = sex;
			role.career = career;
			role.level = 1;
			role.scene_id = START_SCENE;
			role.max_blood = role.blood = 1000;
			role.max_magic = role.magic = 100;
			role.speed = 300;
			a.roles.Add(role);
			a.last_role_id = role.role_id;
			names[name] = role;
			return 0;
		}

		/// <summary>A name no role has: a family name and a given name for the sex (2 female), numbered once all are taken.</summary>
		public string randomName(int sex)
		{
			string[] given = sex == 2 ? FEMALE : MALE;
			for (int tries = 0; tries < 50; tries++)
			{
				string name = FAMILY[random.Next(FAMILY.Length)] + given[random.Next(given.Length)];
				if (!names.ContainsKey(name)) return name;
			}
			string stem = FAMILY[random.Next(FAMILY.Length)] + given[random.Next(given.Length)];
			for (int n = 1; ; n++)
			{
				if (!names.ContainsKey(stem + n)) return stem + n;
			}
		}

		/// <summary>Days the server has been open, counting the first day as 1.</summary>
		public int openDays()
		{
			return (int)(DateTime.Now.Date - open_time.Date).TotalDays + 1;
		}
	}
}
