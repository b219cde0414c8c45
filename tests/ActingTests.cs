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
				Assert.True(player.StepUntil(() => { lock (sync) return log.ToString().Contains(" goes to scene "); }, 10));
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
			client.enterWorld();
			List<string> heard = new List<string>();
			// act_1's talk lines that the screen shows (the talk window's, built or gone before
			// these listeners hear of it).
			string[] lines = { "Where does this road go?", "Home, over the river." };
			Func<string> talk = () =>
			{
				string screen = client.player.Run("screen");
				return string.Join("|", Array.FindAll(lines, l => screen.Contains(l)));
			};
			MsgUtil.funcDelegate onTalk = o => heard.Add("ACT_TALK acting=" + GlobalVar.isActing + " " + talk());
			MsgUtil.funcDelegate onWin = o =>
			{
				WinParam p = o as WinParam;
				if (p != null && p.type == "Lua_ActTalkWindow") heard.Add("window " + p.action + " acting=" + GlobalVar.isActing + " " + talk());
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
			// The talk opens on its first line, ACT_TALK turns it to the next, the second window step closes it.
			Assert.Equal(new[] { "window 1 acting=True " + lines[0], "ACT_TALK acting=True " + lines[1], "window 2 acting=True ", "FINISH_ACT 1 acting=False" }, heard);
			// Nothing went wrong on the way: the talk window is named in moduleRe, the role's model
			// takes the action step.
			Assert.DoesNotContain("Error: ", text);
			Assert.DoesNotContain("Exception", text);
			// The map exit (10400111) to act_1's endPos reached the game port's world.
			Assert.Contains("[world] " + PlayerData.getInstance().data.roleId + " goes to scene 1001 at (500,0,500)", text);
		}

		[Fact]
		public void ActWhosePreloadIsInStartsOnce()
		{
			client.enterWorld();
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
