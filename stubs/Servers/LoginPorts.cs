// Stand-in for the game's servers: the gateway, game and chat ports, answering what the client's
// ServerProxy, NetProxy and ChatProxy send, from the accounts and roles in GameData.
using System;
using Proto;

namespace Servers
{
	/// <summary>Message ids the ports read and write.</summary>
	public static class MsgId
	{
		public const int HEART = 10999999;
		public const int GATEWAY_CHECK = 10700101;
		public const int GATEWAY_BACK = 50700101;
		public const int ROLE_LIST = 10600107;
		public const int ROLE_LIST_BACK = 50600107;
		public const int MAIN_LOGIN = 10600101;
		public const int MAIN_LOGIN_BACK = 50600101;
		public const int CREATE_ROLE = 10600102;
		public const int CREATE_ROLE_BACK = 50600102;
		public const int ENTER = 10600103;
		public const int ENTER_BACK = 50600103;
		public const int RANDOM_NAME = 10600105;
		public const int RANDOM_NAME_BACK = 50600105;
		public const int ROLE_ENTER_SCENE = 80400101;
		public const int CHAT_LOGIN = 10200001;
		public const int CHAT_LOGIN_BACK = 50200002;
		/// <summary>The scene_id of the chat entry in 50600101 (ChatProxy: LoginData.getAddress(201)).</summary>
		public const int CHAT_SCENE = 201;
	}

	/// <summary>
	/// The gateway: 10700101 {account, session, tick} checked against the session the center
	/// handed out -> 50700101 {domain, gate_ip, gate_port = the game port}.
	/// </summary>
	public class GatewayPort : SocketPort
	{
		private ServerSettings settings;

		public GatewayPort(ServerSettings settings, GameData data) : base("gateway", settings.gateway_port, data)
		{
			this.settings = settings;
		}

		protected override void handle(PortConnection con, int msgId, byte[] body)
		{
			switch (msgId)
			{
				case MsgId.GATEWAY_CHECK:
					Proto10700101 req = Codec.decode<Proto10700101>(body);
					Account a = data.check(req.account, req.session);
					if (a == null || req.tick != a.tick.ToString())
					{
						Console.WriteLine("[gateway] refused " + req.account);
						con.send(MsgId.GATEWAY_BACK, GameData.ERR_SESSION, (byte[])null);
						return;
					}
					con.account = a;
					Proto50700101 ans = new Proto50700101();
					ans.domain = "";
					ans.gate_ip = ServerSettings.HOST;
					ans.gate_port = settings.game_port;
					Console.WriteLine("[gateway] " + a.openid + " -> " + ans.gate_ip + ":" + ans.gate_port);
					con.send(MsgId.GATEWAY_BACK, 0, ans);
					break;
				case MsgId.HEART:
					break;	// the client waits for no answer
				default:
					unknown(msgId, body);
					break;
			}
		}
	}

	/// <summary>
	/// The game port: the role list (10600107), the main login with its scene addresses
	/// (10600101), random names (10600105), role creation (10600102) and entering the game
	/// (10600103, or 10600101 with a role chosen): 50600103 and 80400101 with the role's data.
	/// </summary>
	public partial class GamePort : SocketPort
	{
		private ServerSettings settings;

		public GamePort(ServerSettings settings, GameData data) : base("game", settings.game_port, data)
		{
			this.settings = settings;
		}

		protected override void handle(PortConnection con, int msgId, byte[] body)
		{
			switch (msgId)
			{
				case MsgId.ROLE_LIST:
					roleList(con, Codec.decode<Proto10600107>(body));
					break;
				case MsgId.MAIN_LOGIN:
					mainLogin(con, Codec.decode<Proto10600101>(body));
					break;
				case MsgId.RANDOM_NAME:
					Proto10600105 rand = Codec.decode<Proto10600105>(body);
					Proto50600105 name = new Proto50600105();
					name.name = data.randomName(rand.sex);
					con.send(MsgId.RANDOM_NAME_BACK, 0, name);
					break;
				case MsgId.CREATE_ROLE:
					createRole(con, Codec.decode<Proto10600102>(body));
					break;
				case MsgId.ENTER:
					enterChosen(con);
					break;
				case MsgId.HEART:
					break;	// the client waits for no answer
				default:
					if (!handleWorld(con, msgId, body) && !handleFight(con, msgId, body)) unknown(msgId, body);
					break;
			}
		}

		protected override void closed(PortConnection con)
		{
			if (con.counted) data.online--;
		}

		private void roleList(PortConnection con, Proto10600107 req)
		{
			Account a = data.check(req.account, req.session);
			if (a == null)
			{
				con.send(MsgId.ROLE_LIST_BACK, GameData.ERR_SESSION, (byte[])null);
				return;
			}
			con.account = a;
			if (!con.counted)
			{
				con.counted = true;
				data.online++;
			}
			Proto50600107 ans = new Proto50600107();
			foreach (Role r in a.roles)
			{
				ProtoRoleData rd = new ProtoRoleData();
				rd.role_id = r.role_id;
				rd.name = r.name;
				rd.level = r.level;
				rd.career = r.career;
				rd.sex = r.sex;
				ans.role_data.Add(rd);
			}
			ans.career = 1;
			ans.server_type = 0;
			ans.rand_name = data.randomName(1);
			Console.WriteLine("[game] " + a.openid + " has " + a.roles.Count + " role(s)");
			con.send(MsgId.ROLE_LIST_BACK, 0, ans);
		}

		/// <summary>
		/// role_id 0: the scene addresses only. A role of the account: the addresses, then the
		/// role enters the game.
		/// </summary>
		private void mainLogin(PortConnection con, Proto10600101 req)
		{
			Account a = data.check(req.account, req.session);
			if (a == null)
			{
				con.send(MsgId.MAIN_LOGIN_BACK, GameData.ERR_SESSION, (byte[])null);
				return;
			}
			con.account = a;
			Role role = null;
			if (req.role_id != 0)
			{
				role = data.getRole(a, req.role_id);
				if (role == null)
				{
					con.send(MsgId.MAIN_LOGIN_BACK, GameData.ERR_NO_ROLE, (byte[])null);
					return;
				}
			}
			Proto50600101 ans = new Proto50600101();
			ans.role_id = req.role_id;
			ProtoSceneAddress chat = new ProtoSceneAddress();
			chat.scene_id = MsgId.CHAT_SCENE;
			chat.address = ServerSettings.HOST;
			chat.port = settings.chat_port;
			chat.domain = "";
			ans.scene_addrs.Add(chat);
			ans.ban_type = 0;
			ans.left_ban_sec = 0;
			con.send(MsgId.MAIN_LOGIN_BACK, 0, ans);
			if (role != null) enter(con, a, role);
		}

		private void createRole(PortConnection con, Proto10600102 req)
		{
			Account a = data.check(req.account, req.session);
			if (a == null)
			{
				con.send(MsgId.CREATE_ROLE_BACK, GameData.ERR_SESSION, (byte[])null);
				return;
			}
			con.account = a;
			Role role;
			int err = data.createRole(a, req.name, req.sex, req.career, out role);
			if (err == 0)
			{
				con.role_id = role.role_id;
				Console.WriteLine("[game] " + a.openid + " created " + role.role_id + " " + role.name);
			}
			else
			{
				Console.WriteLine("[game] " + a.openid + " create '" + req.name + "' refused: " + err);
			}
			con.send(MsgId.CREATE_ROLE_BACK, err, new Proto50600102());
		}

		/// <summary>10600103: the role chosen or created on this connection, else the account's last one.</summary>
		private void enterChosen(PortConnection con)
		{
			if (con.account == null)
			{
				con.send(MsgId.ENTER_BACK, GameData.ERR_SESSION, (byte[])null);
				return;
			}
			Role role = data.getRole(con.account, con.role_id != 0 ? con.role_id : con.account.last_role_id);
			if (role == null)
			{
				con.send(MsgId.ENTER_BACK, GameData.ERR_NO_ROLE, (byte[])null);
				return;
			}
			enter(con, con.account, role);
		}

		private void enter(PortConnection con, Account a, Role role)
		{
			con.role_id = role.role_id;
			a.last_role_id = role.role_id;
			con.send(MsgId.ENTER_BACK, 0, (byte[])null);
			con.send(MsgId.ROLE_ENTER_SCENE, 0, enterScene(role));
			sendSkills(con, role);
			Console.WriteLine("[game] " + a.openid + " entered as " + role.role_id + " " + role.name + " in scene " + role.scene_id);
		}

		/// <summary>80400101: the role's own data, as RoleData.readFromServer reads it.</summary>
		private Proto80400101 enterScene(Role r)
		{
			Proto80400101 m = new Proto80400101();
			m.role_id = r.role_id;
			m.name = r.name;
			m.level = r.level;
			m.sex = r.sex;
			m.career = r.career;
			m.scene_id = r.scene_id;
			m.coord.pixel_x = r.pixel_x;
			m.coord.pixel_y = r.pixel_y;
			m.coord.pixel_z = r.pixel_z;
			m.toward = r.toward;
			m.blood = r.blood;
			m.max_blood = r.max_blood;
			m.magic = r.magic;
			m.max_magic = r.max_magic;
			m.experience = r.experience;
			m.speed = r.speed;
			m.server_flag = GameData.SERVER_FLAG;
			m.shape_info.role_id = r.role_id;
			m.shape_info.career = r.career;
			m.shape_info.sex = r.sex;
			m.open_days = data.openDays();
			m.cur_tick = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			return m;
		}
	}

	/// <summary>The chat port: 10200001 {role_id, account, session} -> 50200002.</summary>
	public partial class ChatPort : SocketPort
	{
		public ChatPort(ServerSettings settings, GameData data) : base("chat", settings.chat_port, data)
		{
		}

		protected override void handle(PortConnection con, int msgId, byte[] body)
		{
			switch (msgId)
			{
				case MsgId.CHAT_LOGIN:
					Proto10200001 req = Codec.decode<Proto10200001>(body);
					Account a = data.check(req.account, req.session);
					if (a == null)
					{
						con.send(MsgId.CHAT_LOGIN_BACK, GameData.ERR_SESSION, (byte[])null);
						return;
					}
					if (data.getRole(a, req.role_id) == null)
					{
						con.send(MsgId.CHAT_LOGIN_BACK, GameData.ERR_NO_ROLE, (byte[])null);
						return;
					}
					con.account = a;
					con.role_id = req.role_id;
					Console.WriteLine("[chat] " + a.openid + " as " + req.role_id);
					con.send(MsgId.CHAT_LOGIN_BACK, 0, (byte[])null);
					break;
				case MsgId.HEART:
					break;	// the client waits for no answer
				default:
					if (!handleChat(con, msgId, body)) unknown(msgId, body);
					break;
			}
		}
	}
}
