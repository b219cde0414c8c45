using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Player;
using Proto;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The chat connection's text lines, and the main connection lost, kicked and won back, run
	/// from the player against the stand-in servers.
	/// </summary>
	[Collection("Client")]
	public class NetTests
	{
		readonly StartedClient client;
		readonly GamePlayer player;

		public NetTests(StartedClient client)
		{
			this.client = client;
			player = client.player;
		}

		bool chatIn;

		void onChatIn(object bc)
		{
			chatIn = (bc as ByteCode).getErrorCode() == 0;
		}

		DisplayObject button(string window, string field)
		{
			DisplayObject found = null;
			player.StepUntil(() =>
			{
				List<IWindow> shown = typeof(WindowMananger).GetField("showList", BindingFlags.NonPublic | BindingFlags.Instance)
					.GetValue(WindowMananger.getInstance()) as List<IWindow>;
				IWindow win = shown.Find(w => w.winName == window);
				if (win != null) found = win.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(win) as DisplayObject;
				return found != null;
			}, 10);
			Assert.NotNull(found);
			return found;
		}

		// A click on that window's button as the player clicks: press, release, click.
		void click(string window, string field)
		{
			UIEventListener listener = button(window, field).mainContent.GetComponentsInChildren<UIEventListener>(true)[0];
			GameObject go = listener.gameObject;
			listener.onPress?.Invoke(go, true);
			listener.onPress?.Invoke(go, false);
			listener.onClick?.Invoke(go);
		}

		// Runs the steps with the log (standard output) caught; returns it.
		static string logOf(Action steps)
		{
			StringWriter log = new StringWriter();
			TextWriter stdout = Console.Out;
			Console.SetOut(log);
			try
			{
				steps();
			}
			finally
			{
				Console.SetOut(stdout);
			}
			return log.ToString();
		}

		[Fact]
		public void ChatLineGoesOutAndComesBackToTheSender()
		{
			client.enterWorld();
			List<ChatContentData> lines = new List<ChatContentData>();
			MsgUtil.funcDelegate onLine = o => lines.Add(o as ChatContentData);
			MsgUtil.addEventListener("CHAT_MSG_NORMAL", onLine);
			try
			{
				// What the chat window sends for a typed line: text (type 1) on the world channel.
				ChatSendVO vo = new ChatSendVO();
				vo.channel = 1;
				vo.chatType = 1;
				vo.wcontent = "hello world";
				string log = logOf(() =>
				{
					MsgUtil.callFunc("S_SENDMSG_PUBLIC", vo);
					Assert.True(player.StepUntil(() => lines.Count > 0, 5));
				});
				RoleData me = PlayerData.getInstance().data;
				Assert.Contains("[chat] " + me.nickname + " on channel 1: hello world", log);
				ChatContentData line = Assert.Single(lines);
				Assert.Equal("hello world", line.content);
				Assert.Equal(1, line.channel);
				Assert.Equal(1, line.type);
				Assert.Equal(me.roleId, line.role_id);
				Assert.Equal(me.nickname, line.name);
			}
			finally
			{
				MsgUtil.removeEventListener("CHAT_MSG_NORMAL", onLine);
			}
		}

		[Fact]
		public void LostServerIsRetriedUntilItReturnsThenTheRoleIsBackInTheWorld()
		{
			client.enterWorld();
			Assert.Equal(1, GlobalVar.mapEnter);
			long me = PlayerData.getInstance().data.roleId;
			chatIn = false;
			MsgUtil.addEventListener("50200002", onChatIn);
			string log = "", reconnecting = "";
			try
			{
				log = logOf(() =>
				{
					// The game server goes away: its listener and the role's socket close. The
					// heartbeat finds the socket gone and the client starts to reconnect.
					client.servers.game.stop();
					Assert.True(player.StepUntil(() => GlobalVar.reconnect == 1, 12));
					player.Step(3);
					reconnecting = player.Run("screen");
					// The first try, 2 s on, is refused; the server is back before the next one, 4 s later.
					player.StepUntil(() => false, 3);
					Assert.False(ConnectionManager.getInstace().getConnection(Connection.MAIN_SOCKET).isConnect());
					Assert.Equal(1, GlobalVar.reconnect);
					client.servers.game.start();
					Assert.True(player.StepUntil(() => chatIn, 10));
				});
			}
			finally
			{
				MsgUtil.removeEventListener("50200002", onChatIn);
				client.servers.game.start();
			}
			Assert.Contains("Reconnecting to the server...", reconnecting);
			Assert.Contains("[game] connected", log);
			Assert.Contains("entered as " + me, log);
			Assert.Equal(0, GlobalVar.reconnect);
			Assert.False(WindowMananger.getInstance().isWindowShowing("TipsWindow"));
			Assert.Equal(me, PlayerData.getInstance().data.roleId);
			Assert.True(ConnectionManager.getInstace().getConnection(Connection.CHAT_SOCKET).isConnect());
		}

		[Fact]
		public void KickWithABanShowsTheBanAndGoesBackToTheStartWithoutReconnecting()
		{
			client.enterWorld();
			Assert.Equal(1, GlobalVar.mapEnter);
			Proto50999999 kick = new Proto50999999();
			kick.drop_reason = 3;
			kick.ban_type = 1;
			Assert.True(client.servers.game.sendTo(PlayerData.getInstance().data.roleId, 50999999, 0, kick));
			Assert.True(player.StepUntil(() => WindowMananger.getInstance().isWindowShowing("TipsWindow") && !ConnectionManager.getInstace().getConnection(Connection.MAIN_SOCKET).isConnect(), 5));
			player.Step(3);
			string screen = player.Run("screen");
			Assert.Contains("Your role is banned: login ban", screen);
			Assert.Equal(0, GlobalVar.reconnect);
			Assert.Equal(0, GlobalVar.mapEnter);
			Assert.False(ConnectionManager.getInstace().getConnection(Connection.CHAT_SOCKET).isConnect());

			// OK takes the player back to the start, which opens the login window.
			click("TipsWindow", "subBtn");
			Assert.True(player.StepUntil(() => WindowMananger.getInstance().isWindowShowing("LoginWindow"), 5));
			Assert.False(WindowMananger.getInstance().isWindowShowing("TipsWindow"));
			Assert.True(player.StepUntil(() => player.Run("screen").Contains("Log in"), 5));
		}
	}
}
