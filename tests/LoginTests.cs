using System;
using Proto;
using Servers;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The login jobs, as the shared client walked them into the game (StartedClient.enterWorld):
	/// what `screen` and the log showed at each step.
	/// </summary>
	[Collection("Client")]
	public class LoginTests
	{
		readonly StartedClient client;

		public LoginTests(StartedClient client)
		{
			this.client = client;
			client.enterWorld();
		}

		[Fact]
		public void SignInRefusesAnEmptyAccountThenGoesToTheServerChoice()
		{
			// LoginWindow.onStartClick: no account, an alert, and the window stays.
			Assert.Contains(": Enter an account name", client.emptyAccountScreen);
			Assert.Contains(": Log in", client.emptyAccountScreen);
			Assert.Contains("openid=" + StartedClient.ROLES_ACCOUNT + "&", client.logText);
			Assert.Contains(": Enter game", client.serverScreen);
			Assert.DoesNotContain(": Log in", client.serverScreen);
		}

		[Fact]
		public void SignInKeepsTheAccountButNoPassword()
		{
			// LoginWindow.onStartClick keeps the account for the next start, and no password.
			Assert.Equal(StartedClient.NEW_ACCOUNT, UnityEngine.PlayerPrefs.GetString("userId"));
			Assert.False(UnityEngine.PlayerPrefs.HasKey("password"));
		}

		[Fact]
		public void ServerChoiceShowsTheCentersServerItsListAndTheNotice()
		{
			Assert.Contains(": " + GameData.SERVER_NAME + "\n", client.serverScreen);
			Assert.Contains(": server_status_1\n", client.serverScreen);
			Assert.Contains(": [192e41]Open: " + GameData.SERVER_NAME + " (zone " + GameData.ZONE_NAME + ")", client.serverScreen);
			// The list window: the zone tab, the server, the legend.
			Assert.Contains(": Zones\n", client.serverListScreen);
			Assert.Contains(": " + GameData.ZONE_NAME + "\n", client.serverListScreen);
			Assert.Contains(": " + GameData.SERVER_NAME + "\n", client.serverListScreen);
			Assert.Contains(": Maintenance\n", client.serverListScreen);
		}

		[Fact]
		public void ConnectGoesThroughTheGatewayToTheGamePortAndGetsTheRoles()
		{
			ServerSettings settings = client.servers.settings;
			Assert.Equal(settings.gateway_port, LoginData.gatewayPort);
			Assert.Equal(settings.game_port, ServerConfig.single_port);
			Assert.Contains("[gateway] " + StartedClient.ROLES_ACCOUNT + " -> 127.0.0.1:" + settings.game_port, client.logText);
			Assert.Contains("[game] " + StartedClient.ROLES_ACCOUNT + " has 3 role(s)", client.logText);
		}

		[Fact]
		public void NewAccountCreatesARoleWithAGoodNameOnly()
		{
			Assert.Contains(": " + client.randomNames[0] + "\n", client.createRoleScreen);
			Assert.Contains(": " + client.randomNames[1] + "\n", client.randomNameScreen);
			// FilterText refuses the listed word; the server refuses a taken name (errno -2, the
			// "error" text); neither enters the game.
			Assert.Contains(": The name holds words that are not allowed", client.rejectedNameScreen);
			Assert.Contains("info:That name is taken", client.takenNameScreen);
			Assert.DoesNotContain("[game] " + StartedClient.NEW_ACCOUNT + " create '" + StartedClient.REJECTED_NAME, client.logText);
			Assert.Contains("[game] " + StartedClient.NEW_ACCOUNT + " create '" + StartedClient.SEEDED_ROLES[0].name + "' refused: -2", client.logText);
			Assert.Contains("[game] " + StartedClient.NEW_ACCOUNT + " created " + client.chatRoleId + " " + StartedClient.ROLE_NAME, client.logText);
		}

		[Fact]
		public void RolesAreListedSortedAndOneIsChosen()
		{
			// NetProxy.sortRoleList: the higher level first, then the lower career.
			string screen = client.selectRoleScreen;
			int zoe = screen.IndexOf(": Zoe\n"), mia = screen.IndexOf(": Mia\n"), kai = screen.IndexOf(": Kai\n");
			Assert.True(zoe >= 0 && zoe < mia && mia < kai, screen);
			Assert.Contains(": createRoleName_3\n", screen);
			// Mia (career 1) chosen.
			Assert.Contains(": createRoleName_1\n", client.chosenRoleScreen);
			Assert.DoesNotContain(": createRoleName_3\n", client.chosenRoleScreen);
		}

		[Fact]
		public void EnteringTheGameStartsTheWorldAndLogsInToChat()
		{
			Assert.Equal(new[] { "50600103 0", "80400101 0" }, client.enterReplies.ToArray());
			Assert.NotNull(GlobalVar.gameWorld);
			Assert.True(client.chatLoggedIn);
			Assert.Contains("[game] " + StartedClient.NEW_ACCOUNT + " entered as " + client.chatRoleId + " " + StartedClient.ROLE_NAME, client.logText);
			Assert.Contains("[chat] " + StartedClient.NEW_ACCOUNT + " as " + client.chatRoleId, client.logText);
			Assert.False(WindowMananger.getInstance().isWindowShowing("CreateRoleWindow"));
			Assert.False(WindowMananger.getInstance().isWindowShowing("ServerSelectWindow"));
		}
	}
}
