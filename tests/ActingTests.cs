using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using LuaInterface;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// A cut-scene: the Lua side starts act 1 of the acting_lua pack through ActingManager; its
	/// timeline steps run as the frames pass, and its end sends the map exit (10400111).
	/// </summary>
	[Collection("Client")]
	public class ActingTests
	{
		readonly StartedClient client;

		public ActingTests(StartedClient client)
		{
			this.client = client;
		}

		// Until the fixture's enterWorld(): log in as a person does, as far as the login windows go
		// in this worktree (the role list, on the game connection).
		void enterWorld()
		{
			GamePlayer player = client.player;
			if (ConnectionManager.getInstace().getConnection(1).isConnect()) return;
			Assert.True(player.StepUntil(() => player.Run("screen").Contains("Log in"), 30));
			Assert.Equal("", player.Run("type TextInput actor" + Guid.NewGuid().ToString("N").Substring(0, 8)));
			click("LoginWindow", "loginBtn");
			Assert.True(player.StepUntil(() => WindowMananger.getInstance().isWindowShowing("ServerSelectWindow") && ServerListData.selectServerData != null, 30));
			click("ServerSelectWindow", "enterIcon");
			Assert.True(player.StepUntil(() => WindowMananger.getInstance().isWindowShowing("CreateRoleWindow"), 30));
			Assert.True(ConnectionManager.getInstace().getConnection(1).isConnect());
		}

		// The player's click on a window's button: press, release, click.
		void click(string winName, string field)
		{
			Window w = GameObject.Find(winName).GetComponent<Window>();
			object button = w.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w);
			GameObject go = (button as SimpleComponent).mainContent;
			UIEventListener listener = go.GetComponent<UIEventListener>();
			listener.onPress?.Invoke(go, true);
			listener.onPress?.Invoke(go, false);
			listener.onClick?.Invoke(go);
		}

		// Starts the act as the Lua side does and steps the frames until it is over and its map exit
		// has reached the game port; what was logged meanwhile (the servers write from their own
		// threads, under the synchronized writer's lock).
		string runAct(int actId)
		{
			GamePlayer player = client.player;
			StringWriter log = new StringWriter();
			TextWriter sync = TextWriter.Synchronized(log);
			TextWriter stdout = Console.Out;
			Console.SetOut(sync);
			try
			{
				LuaFunction load = LuaManager.getInstance().getFuntion("load");
				LuaFunction chunk = load.Invoke<string, LuaFunction>("ActingManager.getInstance():startAct(" + actId + ")");
				chunk.Call();
				chunk.Dispose();
				load.Dispose();
				Assert.True(GlobalVar.isActing);

				Assert.True(player.StepUntil(() => !GlobalVar.isActing, 10));
				Assert.True(player.StepUntil(() => { lock (sync) return log.ToString().Contains("10400111"); }, 10));
			}
			finally
			{
				Console.SetOut(stdout);
			}
			lock (sync) return log.ToString();
		}

		[Fact]
		public void ActRunsItsStepsInTimeAndEndsWithTheMapExit()
		{
			enterWorld();
			List<string> heard = new List<string>();
			MsgUtil.funcDelegate onTalk = o => heard.Add("ACT_TALK acting=" + GlobalVar.isActing);
			MsgUtil.funcDelegate onWin = o =>
			{
				WinParam p = o as WinParam;
				if (p != null && p.type == "Lua_ActTalkWindow") heard.Add("window " + p.action + " acting=" + GlobalVar.isActing);
			};
			MsgUtil.funcDelegate onFinish = o => heard.Add("FINISH_ACT " + o + " acting=" + GlobalVar.isActing);
			MsgUtil.addEventListener("ACT_TALK", onTalk);
			MsgUtil.addEventListener("WIN_SHOW_HIDE", onWin);
			MsgUtil.addEventListener("FINISH_ACT", onFinish);
			float start = Time.time;
			string text;
			try
			{
				text = runAct(1);
			}
			finally
			{
				MsgUtil.removeEventListener("ACT_TALK", onTalk);
				MsgUtil.removeEventListener("WIN_SHOW_HIDE", onWin);
				MsgUtil.removeEventListener("FINISH_ACT", onFinish);
			}

			// Each row of act_1's timeList, in order, the last (the end) at its 1.4 s; the end clears
			// isActing before FINISH_ACT goes out.
			string[] steps = {
				"starts", "step 5 TimeLineMoveTo", "step 11 TimeLineAddCamEffect", "step 16 TimeLinePlayEffect",
				"step 10 TimeLineOpenWin", "step 9 TimeLineLuaEvent", "step 2 TimeLineJumpPoint",
				"step 8 TimeLineSetAct", "step 14 TimeLineRemoveEffect", "step 12 TimeLineRemoveCamEffect",
				"step 10 TimeLineOpenWin", "step 6 TimeLineEnd" };
			int at = 0;
			foreach (string step in steps)
			{
				int next = text.IndexOf("act 1 " + step, at);
				Assert.True(next >= 0, step + " missing after " + at + " in:\n" + text);
				at = next + 1;
			}
			Assert.True(Time.time - start >= 1.4f);
			Assert.Equal(new[] { "window 1 acting=True", "ACT_TALK acting=True", "window 2 acting=True", "FINISH_ACT 1 acting=False" }, heard);
			// The map exit to act_1's endPos reached the game port.
			Assert.Contains("[game] unknown message 10400111", text);
		}

		[Fact]
		public void ActWhosePreloadIsInStartsOnce()
		{
			enterWorld();
			// act_1's preload already loaded, as an earlier act's camera effect leaves it: Load
			// then completes inside the call.
			string url = UrlManager.fixFileSuffix("/effects/act_cam");
			bool loaded = false;
			LoadManager.getInstance().LoadSceneUnity3d(url, (lr, o) => loaded = true);
			Assert.True(client.player.StepUntil(() => loaded, 10));

			string text = runAct(1);

			Assert.Single(Regex.Matches(text, "act 1 starts"));
		}
	}
}
