using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Player;
using Servers;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The client started as the program starts it: the stand-in servers in-process on the settings'
	/// ports, and the player running GameStart, its frames stepped by the tests. The client's
	/// singletons start once a process, so every test that runs a player shares this one (the
	/// "Client" collection).
	///
	/// The client only goes forward, whatever order the tests run in: once the login window is up,
	/// the fixture walks it into the game, as a person would (type, click, screen), before any test
	/// runs (so that no test's changes to the client's state meet the walk half way), and keeps what
	/// it saw on the way; the login tests check those records, later tests call enterWorld(), which
	/// does nothing when the client is in the game, brings it back in when a test left it out (the
	/// role ROLE_NAME, chosen in the select window), and fails as the walk failed.
	///
	/// The walk: ROLES_ACCOUNT (its roles put in the servers' memory before the first login) signs
	/// in, looks at the server list, connects, chooses a role in the select window and goes back to
	/// the start with the window's back button (LuaUtil.relogin); then NEW_ACCOUNT signs in, gets the
	/// create window, asks for a random name, has a listed word and a taken name refused, and creates
	/// ROLE_NAME, which enters the game (creating a role always enters it, so that comes last).
	/// </summary>
	public sealed class StartedClient : IDisposable
	{
		public const string ROLES_ACCOUNT = "veteran";
		public const string NEW_ACCOUNT = "newcomer";
		/// <summary>The role NEW_ACCOUNT creates and enters the game with.</summary>
		public const string ROLE_NAME = "Newcomer1";
		/// <summary>A name holding a word of Resources/loading/filter.txt.</summary>
		public const string REJECTED_NAME = "TheAdmin";
		/// <summary>ROLES_ACCOUNT's roles as the servers list them: name, level, career.</summary>
		public static readonly (string name, int level, int career)[] SEEDED_ROLES = { ("Kai", 5, 2), ("Mia", 5, 1), ("Zoe", 9, 3) };

		public readonly StandInServers servers;
		public readonly GamePlayer player;
		readonly string dir;
		readonly TextWriter stdout;
		readonly StringBuilder log = new StringBuilder();

		// What `screen` showed when the start window sent for the login window, and once the login
		// window was up with Lua bound.
		public string startScreen;
		public string loginScreen;
		// What the walk saw.
		public string emptyAccountScreen;
		public string serverScreen;
		public string serverListScreen;
		public string selectRoleScreen;
		public string chosenRoleScreen;
		public string createRoleScreen;
		public string randomNameScreen;
		public string rejectedNameScreen;
		public string takenNameScreen;
		/// <summary>The names the server sent (BACK_RANDOM_NAME), in order.</summary>
		public readonly List<string> randomNames = new List<string>();
		/// <summary>The errno of each 50600103 and 80400101 that reached the client.</summary>
		public readonly List<string> enterReplies = new List<string>();
		/// <summary>The role the client held when the chat server took its login, and whether it has.</summary>
		public long chatRoleId;
		public bool chatLoggedIn;

		int walked;
		int chatLogins;
		Exception walkFailed;

		public StartedClient()
		{
			stdout = Console.Out;
			Console.SetOut(new Tee(stdout, log));
			servers = new StandInServers(StandInServers.findRepoRoot(AppContext.BaseDirectory));
			lock (servers.data.sync)
			{
				Account a = servers.data.login(ROLES_ACCOUNT);
				foreach (var r in SEEDED_ROLES)
				{
					Role role;
					servers.data.createRole(a, r.name, r.career == 2 ? 2 : 1, r.career, out role);
					role.level = r.level;
				}
			}
			servers.start();
			dir = Path.Combine(Path.GetTempPath(), "starttests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			player = new GamePlayer(dir);
			MsgUtil.addEventListener("WIN_SHOW_HIDE", onWinShowHide);
			MsgUtil.addEventListener("BACK_RANDOM_NAME", onRandomName);
			MsgUtil.addEventListener("50600103", onEnterReply);
			MsgUtil.addEventListener("80400101", onEnterReply);
			MsgUtil.addEventListener("50200002", onChatLogin);
			player.Start();
			// GameStart's Start runs in the first frame; the tests begin once the login window is up.
			if (!player.StepUntil(() => LuaManager.getInstance().isBind && WindowMananger.getInstance().isWindowShowing("LoginWindow")
				&& player.Run("screen").Contains(LanUtil.getValue(123602)), 60))
				throw new TimeoutException("the client did not reach its login window");
			loginScreen = player.Run("screen");
			try
			{
				enterWorld();
			}
			catch (Exception)
			{
				// Kept in walkFailed: the tests that need the game fail with it, the others run.
			}
		}

		bool keysOn;

		/// <summary>F10 turns the keyboard control on (KeyBoardEvent toggles it): pressed once for the client.</summary>
		public void keyboardOn()
		{
			if (keysOn) return;
			player.Run("key F10");
			player.Step(1);
			keysOn = true;
		}

		/// <summary>The client's and the servers' log since the start.</summary>
		public string logText
		{
			get { lock (log) return log.ToString(); }
		}

		/// <summary>
		/// Walks the client into the game (see the class comment) unless it has been; returns once
		/// GameWorld is made, its map loaded with the role on it, and the chat server took the login. A failed walk fails every call.
		/// After the walk, a client that a test left out of the game is brought back (comeBack).
		/// </summary>
		public void enterWorld()
		{
			if (walkFailed != null) throw new InvalidOperationException("the walk into the game failed at step " + walked, walkFailed);
			try
			{
				if (walked < 1) { signIn(ROLES_ACCOUNT, true); walked = 1; }
				if (walked < 2) { listServers(); walked = 2; }
				if (walked < 3) { chooseRoleAndGoBack(); walked = 3; }
				if (walked < 4) { signIn(NEW_ACCOUNT, false); walked = 4; }
				if (walked < 5) { createRole(); walked = 5; return; }
			}
			catch (Exception e)
			{
				walkFailed = e;
				throw;
			}
			if (!inGame()) comeBack();
		}

		// From the login window: (an empty account first, when asked) the account, then the server
		// choice with the center's server.
		void signIn(string account, bool emptyFirst)
		{
			if (emptyFirst)
			{
				run("type TextInput");
				run("click " + LanUtil.getValue(123602));
				emptyAccountScreen = waitScreen(s => s.Contains(LanUtil.getValue(107484)), "the refusal of an empty account");
			}
			run("type TextInput " + account);
			// The server choice opens with the list it had; the account's own list replaces it.
			OneServerData before = ServerListData.selectServerData;
			run("click " + LanUtil.getValue(123602));
			// The notice (the window wraps it in a colour) is fetched once a run, after the first server list.
			bool notice = !GlobalVar.bShowAnnouncement;
			string screen = waitScreen(s => WindowMananger.getInstance().isWindowShowing("ServerSelectWindow") && ServerListData.selectServerData != before && s.Contains(GameData.SERVER_NAME)
				&& (!notice || s.Contains("[192e41]")), "the server choice");
			if (serverScreen == null) serverScreen = screen;
		}

		void listServers()
		{
			run("click " + LanUtil.getValue(123607));
			serverListScreen = waitScreen(s => WindowMananger.getInstance().isWindowShowing("ServerListWindow") && s.Contains(LanUtil.getValue(123609)), "the server list");
			run("click serverListCloseBtn");
			waitScreen(s => !WindowMananger.getInstance().isWindowShowing("ServerListWindow"), "the server list to close");
		}

		// Connects with the account whose roles are listed, chooses the second listed role, goes back.
		void chooseRoleAndGoBack()
		{
			run("click " + LanUtil.getValue(123603));
			selectRoleScreen = waitScreen(s => WindowMananger.getInstance().isWindowShowing("SelectRoleWindow") && s.Contains("Lv.9"), "the role select window");
			run("click Mia");
			chosenRoleScreen = waitScreen(s => s.Contains("createRoleName_1"), "the chosen role");
			run("click backBtn");
			waitScreen(s => WindowMananger.getInstance().isWindowShowing("LoginWindow") && s.Contains(LanUtil.getValue(123602)), "the login window again");
		}

		// Connects with the new account and creates its role, which enters the game.
		void createRole()
		{
			run("click " + LanUtil.getValue(123603));
			createRoleScreen = waitScreen(s => WindowMananger.getInstance().isWindowShowing("CreateRoleWindow") && randomNames.Count > 0 && s.Contains(randomNames[0]), "the create window with a name");
			run("click randomBtn");
			randomNameScreen = waitScreen(s => randomNames.Count > 1 && s.Contains(": " + randomNames[1] + "\n"), "a second random name");
			run("type TextInput " + REJECTED_NAME);
			run("click createStartBtn");
			rejectedNameScreen = waitScreen(s => s.Contains(LanUtil.getValue(123621)), "the refusal of a listed word");
			run("type TextInput " + SEEDED_ROLES[0].name);
			run("click createStartBtn");
			takenNameScreen = waitScreen(s => s.Contains("That name is taken"), "the refusal of a taken name");
			// The window sends one role a 3 seconds.
			player.Step(3 * GamePlayer.FramesPerSecond + 5);
			run("type TextInput " + ROLE_NAME);
			run("click createStartBtn");
			if (!player.StepUntil(() => inGame() && chatLoggedIn, 30))
				throw new TimeoutException("the client did not enter the game, load its map and log in to chat");
		}

		// In the game: the map entered and loaded with the role on it (GameWorld.onSceneLoaded), the
		// game and chat connections up.
		static bool inGame()
		{
			return GlobalVar.gameWorld != null && GlobalVar.mapEnter == 1 && GlobalVar.reconnect == 0 && !GlobalVar.isMapLoading
				&& ThingUtil.instance.getThingById(GlobalVar.roleId) != null
				&& ConnectionManager.getInstace().getConnection(Connection.MAIN_SOCKET).isConnect() && ConnectionManager.getInstace().getConnection(Connection.CHAT_SOCKET).isConnect();
		}

		// A test left the client out of the game: back to the start as the select window's back
		// button goes (unless the login window is up), then NEW_ACCOUNT signs in again and enters
		// with ROLE_NAME from the select window.
		void comeBack()
		{
			if (!WindowMananger.getInstance().isWindowShowing("LoginWindow")) LuaUtil.relogin();
			waitScreen(s => WindowMananger.getInstance().isWindowShowing("LoginWindow") && s.Contains(LanUtil.getValue(123602)), "the login window again");
			signIn(NEW_ACCOUNT, false);
			run("click " + LanUtil.getValue(123603));
			waitScreen(s => WindowMananger.getInstance().isWindowShowing("SelectRoleWindow") && s.Contains(ROLE_NAME), "the role select window");
			int logins = chatLogins;
			run("click " + ROLE_NAME);
			run("click createStartBtn");
			if (!player.StepUntil(() => inGame() && chatLogins > logins, 30))
				throw new TimeoutException("the client did not come back into the game; the screen:\n" + player.Run("screen"));
		}

		void run(string command)
		{
			string printed = player.Run(command);
			if (printed.Length > 0) throw new InvalidOperationException(command + ": " + printed);
		}

		string waitScreen(Func<string, bool> until, string what)
		{
			string screen = null;
			// At least one frame: what the last command destroyed goes at the end of it.
			player.Step(1);
			if (!player.StepUntil(() => until(screen = player.Run("screen")), 30))
				throw new TimeoutException("waited for " + what + "; the screen:\n" + screen);
			return screen;
		}

		void onWinShowHide(object obj)
		{
			WinParam param = obj as WinParam;
			if (param.type == "LoginWindow" && startScreen == null) startScreen = player.Run("screen");
		}

		void onRandomName(object obj)
		{
			randomNames.Add((string)obj);
		}

		void onEnterReply(object obj)
		{
			// Only the walk's; coming back (comeBack) enters again.
			if (walked >= 5) return;
			ByteCode bc = obj as ByteCode;
			enterReplies.Add(bc.getTypeId() + " " + bc.getErrorCode());
		}

		void onChatLogin(object obj)
		{
			if ((obj as ByteCode).getErrorCode() != 0) return;
			chatRoleId = PlayerData.getInstance().data.roleId;
			chatLoggedIn = true;
			chatLogins++;
		}

		public void Dispose()
		{
			MsgUtil.removeEventListener("WIN_SHOW_HIDE", onWinShowHide);
			MsgUtil.removeEventListener("BACK_RANDOM_NAME", onRandomName);
			MsgUtil.removeEventListener("50600103", onEnterReply);
			MsgUtil.removeEventListener("80400101", onEnterReply);
			MsgUtil.removeEventListener("50200002", onChatLogin);
			player.Stop();
			servers.stop();
			Console.SetOut(stdout);
			Directory.Delete(dir, true);
		}

		/// <summary>Writes to the console and keeps a copy (the servers write from their own threads).</summary>
		sealed class Tee : TextWriter
		{
			readonly TextWriter console;
			readonly StringBuilder copy;

			public Tee(TextWriter console, StringBuilder copy)
			{
				this.console = console;
				this.copy = copy;
			}

			public override Encoding Encoding { get { return console.Encoding; } }

			public override void Write(char value)
			{
				lock (copy)
				{
					copy.Append(value);
					console.Write(value);
				}
			}

			public override void Write(string value)
			{
				lock (copy)
				{
					copy.Append(value);
					console.Write(value);
				}
			}

			public override void WriteLine(string value)
			{
				Write(value + Environment.NewLine);
			}
		}
	}

	[CollectionDefinition("Client")]
	public class ClientCollection : ICollectionFixture<StartedClient>
	{
	}

	[Collection("Client")]
	public class StartTests
	{
		readonly StartedClient client;

		public StartTests(StartedClient client)
		{
			this.client = client;
		}

		[Fact]
		public void StartScreenOpensThenTheLoginWindowWithLuaBound()
		{
			// The start window's labels (lang 38 and the version), shown until it opens the login window.
			Assert.Contains(": Tap to start", client.startScreen);
			Assert.Contains(": version " + Version.SHOW_VERSION, client.startScreen);
			// The login window as the fixture found it, Lua bound.
			string screen = client.loginScreen;
			Assert.Contains(": Log in", screen);
			Assert.Contains(": version:" + Version.SHOW_VERSION, screen);
			Assert.Contains("Account", screen);
			Assert.DoesNotContain("Tap to start", screen);
		}

		[Fact]
		public void MissingConfigIsReportedAsALoadErrorAndNeverArrives()
		{
			FirstConfigStruct fcs = new FirstConfigStruct();
			fcs.fileName = "nosuchconfig";
			fcs.sort = 1;
			fcs.type = ConfigManager.FIRSTCSHARP_CONFIG_TYPE;
			bool arrived = false;
			string expected = "Error: " + UrlManager.getUrl() + "/configs/nosuchconfig.lua load error: 404";
			StringWriter log = new StringWriter();
			TextWriter stdout = Console.Out;
			Console.SetOut(log);
			try
			{
				ConfigManager.getInstance().loadConfig(fcs, name => arrived = true);
				Assert.True(client.player.StepUntil(() => log.ToString().Contains(expected), 10));
				client.player.Step(3);
			}
			finally
			{
				Console.SetOut(stdout);
			}
			Assert.False(arrived);
			Assert.Null(ConfigManager.getInstance().getConfig("nosuchconfig"));
		}
	}
}
