using System;
using System.IO;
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
	/// </summary>
	public sealed class StartedClient : IDisposable
	{
		public readonly StandInServers servers;
		public readonly GamePlayer player;
		readonly string dir;
		// What `screen` showed when the start window sent for the login window.
		public string startScreen;

		public StartedClient()
		{
			servers = new StandInServers(StandInServers.findRepoRoot(AppContext.BaseDirectory));
			servers.start();
			dir = Path.Combine(Path.GetTempPath(), "starttests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			player = new GamePlayer(dir);
			MsgUtil.addEventListener("WIN_SHOW_HIDE", onWinShowHide);
			player.Start();
			// GameStart's Start runs in the first frame; the tests begin once the login window is up.
			if (!player.StepUntil(() => LuaManager.getInstance().isBind && WindowMananger.getInstance().isWindowShowing("LoginWindow"), 60))
				throw new TimeoutException("the client did not reach its login window");
		}

		void onWinShowHide(object obj)
		{
			WinParam param = obj as WinParam;
			if (param.type == "LoginWindow" && startScreen == null) startScreen = player.Run("screen");
		}

		public void Dispose()
		{
			MsgUtil.removeEventListener("WIN_SHOW_HIDE", onWinShowHide);
			player.Stop();
			servers.stop();
			Directory.Delete(dir, true);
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
			GamePlayer player = client.player;
			Assert.True(player.StepUntil(() => LuaManager.getInstance().isBind && player.Run("screen").Contains("Log in"), 30));

			// The start window's labels (lang 38 and the version), shown until it opens the login window.
			Assert.Contains(": Tap to start", client.startScreen);
			Assert.Contains(": version " + Version.SHOW_VERSION, client.startScreen);
			string screen = player.Run("screen");
			Assert.Contains(": version:" + Version.SHOW_VERSION, screen);
			Assert.Contains("Account", screen);
			Assert.DoesNotContain("Tap to start", screen);
			Assert.False(WindowMananger.getInstance().isWindowShowing("StartWindow"));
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
