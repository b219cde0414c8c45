/*
 * Each test drives the client's static singletons and the event bus against one started client,
 * which xUnit shares through the "Client" collection. Tests that show a window send WIN_SHOW_HIDE
 * and then step the player two frames before checking. When a test reads or swaps private state
 * through reflection, a finally block puts back what it changed. Each bus test uses its own event
 * name, so its listeners never cross with the client's own events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The client's core classes as the rest of the client uses them: the event bus, the window
	/// requests it carries, texts by id, the role-name check, and the socket packet splitter.
	/// </summary>
	[Collection("Client")]
	public class CoreTests
	{
		/// <summary>
		/// Steps the shared client by frames and reads its rendered screen as text.
		/// </summary>
		readonly GamePlayer player;

		public CoreTests(StartedClient client)
		{
			player = client.player;
		}

		[Fact]
		public void EventReachesListenersUntilRemoved()
		{
			List<object> got = new List<object>();
			// Each delegate records its own tag next to the payload it got, so the order of
			// delivery can be asserted.
			MsgUtil.funcDelegate first = o => got.Add("first:" + o);
			MsgUtil.funcDelegate second = o => got.Add("second:" + o);
			MsgUtil.addEventListener("CORE_TEST", first);
			// The returned id lets a listener be removed without holding its delegate, as is done
			// further down.
			int id = MsgUtil.addEventListener("CORE_TEST", second);

			// As the windows send it: the payload wrapped in an object[].
			MsgUtil.callFunc("CORE_TEST", new object[] { 1 });
			MsgUtil.removeEventListener("CORE_TEST", first);
			// A bare payload works too: the listener gets 2, just as it got 1 out of the object[]
			// above.
			MsgUtil.callFunc("CORE_TEST", 2);
			MsgUtil.removeEventListener("CORE_TEST", id);
			MsgUtil.callFunc("CORE_TEST", 3);

			// The first call reaches both listeners. The second reaches only the id-registered
			// one. The third reaches none, since both are gone by then.
			Assert.Equal(new object[] { "first:1", "second:1", "second:2" }, got);
		}

		[Fact]
		public void ListenerRemovedDuringDeliveryIsSkippedAndOthersStillGetIt()
		{
			List<string> got = new List<string>();
			MsgUtil.funcDelegate later = o => got.Add("later");
			MsgUtil.funcDelegate last = o => got.Add("last");
			MsgUtil.funcDelegate first = null;
			first = o =>
			{
				got.Add("first");
				// Removes itself and the next listener while this delivery is still running.
				MsgUtil.removeEventListener("CORE_TEST_REMOVE", first);
				MsgUtil.removeEventListener("CORE_TEST_REMOVE", later);
			};
			MsgUtil.addEventListener("CORE_TEST_REMOVE", first);
			MsgUtil.addEventListener("CORE_TEST_REMOVE", later);
			MsgUtil.addEventListener("CORE_TEST_REMOVE", last);

			// On this first call, later is skipped though it was added before last, and last still
			// runs. On the second call only last is left.
			MsgUtil.callFunc("CORE_TEST_REMOVE");
			MsgUtil.callFunc("CORE_TEST_REMOVE");
			// With no delegate given, the call removes whatever listeners remain for this name.
			MsgUtil.removeEventListener("CORE_TEST_REMOVE");

			Assert.Equal(new[] { "first", "last", "last" }, got);
		}

		[Fact]
		public void RoleNameCheckRefusesListedWordsAndMarks()
		{
			// CreateRoleWindow strips spaces, then asks IsInvalid(text, true, 0).
			Assert.False(FilterText.GetInstance().IsInvalid("李逍遥abc9", true, 0));
			// "GM" is a listed word. The colour-tag marks in the next line are refused as well.
			Assert.True(FilterText.GetInstance().IsInvalid("我是GM", true, 0));
			Assert.True(FilterText.GetInstance().IsInvalid("[ff0000]红名", true, 0));
			// The match ignores case: "Gm" becomes two stars, one star per matched character.
			Assert.Equal("我是**", FilterText.GetInstance().GetFilterStr("我是Gm", 0));
		}

		[Fact]
		public void WindowShowsAndHidesThroughWinShowHide()
		{
			// GameStart has built the scene and set WindowMananger listening to WIN_SHOW_HIDE.
			{
				TipsData tips = new TipsData();
				tips.des = "core test tips";
				tips.type = 2;

				// Here the WinParam is wrapped in an object[], while the close call passes it
				// bare. The listener accepts both forms.
				MsgUtil.callFunc("WIN_SHOW_HIDE", new object[] { WinParam.getWinParam("TipsWindow", WinParam.ACTION_OPEN, tips) });
				// The window is only built or taken down after frames have run, hence the two
				// steps before each check.
				player.Step(2);
				Assert.True(WindowMananger.getInstance().isWindowShowing("TipsWindow"));
				Assert.Contains("core test tips", player.Run("screen"));

				MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("TipsWindow", WinParam.ACTION_CLOSE));
				player.Step(2);
				Assert.False(WindowMananger.getInstance().isWindowShowing("TipsWindow"));
				Assert.DoesNotContain("core test tips", player.Run("screen"));
			}
		}

		[Fact]
		public void PanelUnderAPlainWidgetTakesTheFirstBandAboveItsWindow()
		{
			TipsData tips = new TipsData();
			tips.type = 2;
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("TipsWindow", WinParam.ACTION_OPEN, tips));
			player.Step(2);
			try
			{
				// Private fields are read through reflection to reach the open window's content
				// object.
				List<IWindow> shown = typeof(WindowMananger).GetField("showList", BindingFlags.NonPublic | BindingFlags.Instance)
					.GetValue(WindowMananger.getInstance()) as List<IWindow>;
				GameObject content = typeof(Window).GetField("content", BindingFlags.NonPublic | BindingFlags.Instance)
					.GetValue(shown.Find(w => w.winName == "TipsWindow")) as GameObject;
				// A clipped area as a window builds one: its panel under a plain image.
				UIPanel inner = UICreate.createGameObject(UICreate.createUIAtlasImage(content).mainContent).AddComponent<UIPanel>();

				// Re-sorts the depth of every panel after the nested panel has been added.
				WindowMananger.getInstance().resortLayer();

				// The nested panel ends up exactly 10 above the depth of its window's own panel.
				Assert.Equal(content.GetComponent<UIPanel>().depth + 10, inner.depth);
			}
			finally
			{
				// Closes the window even when an assertion fails, so later tests start without it.
				MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("TipsWindow", WinParam.ACTION_CLOSE));
				player.Step(2);
			}
		}

		[Fact]
		public void TextsComeFromTheLangConfigById()
		{
			// The "lang" table as LangConfigData reads it: a name, a count, then id and text rows.
			WriteByteArray writer = new WriteByteArray();
			writer.writeString("lang");
			// Row count, then two id/text pairs.
			writer.writeInt32(2);
			writer.writeInt32(38);
			writer.writeString("点击开始");
			writer.writeInt32(105030);
			writer.writeString("加载配置 {0}%");
			LangConfigData lang = new LangConfigData();
			lang.decodeFromByteArray(new ByteArray(writer.getBytes()));

			// Where ConfigManager keeps the configs it has loaded.
			Dictionary<string, IConfigDataBase> configs = typeof(ConfigManager)
				.GetField("configs", BindingFlags.NonPublic | BindingFlags.Instance)
				.GetValue(ConfigManager.getInstance()) as Dictionary<string, IConfigDataBase>;
			IConfigDataBase loaded;
			// Keeps any loaded table so the finally block can restore it.
			configs.TryGetValue("lang", out loaded);
			configs["lang"] = lang;
			try
			{
				Assert.Equal("点击开始", LanUtil.getValue(38));
				Assert.Equal("点击开始", LanUtil.getValue("38"));
				// An id the table lacks shows as the id.
				Assert.Equal("123619", LanUtil.getValue(123619));
				// As LoadingScreenWindow writes its progress.
				Assert.Equal("加载配置 40%", LanUtil.formateStr(new string[] { LanUtil.getValue(105030), "40" }));
			}
			finally
			{
				// If no table was loaded before, the test one is removed rather than left in
				// place.
				if (loaded != null) configs["lang"] = loaded;
				else configs.Remove("lang");
			}
		}

		// The server's frame: [int32 len = 8 + body][int32 msgId][int32 errno][body].
		static byte[] frame(int msgId, int errno, byte[] body)
		{
			// A 12-byte header. The length field counts msgId and errno (8 bytes) plus the body,
			// not itself. A 5-byte body gives len 13 and a 17-byte frame. BitConverter writes in
			// the machine's byte order.
			byte[] f = new byte[12 + body.Length];
			Array.Copy(BitConverter.GetBytes(8 + body.Length), 0, f, 0, 4);
			Array.Copy(BitConverter.GetBytes(msgId), 0, f, 4, 4);
			Array.Copy(BitConverter.GetBytes(errno), 0, f, 8, 4);
			Array.Copy(body, 0, f, 12, body.Length);
			return f;
		}

		[Fact]
		public void FramesArrivingInPiecesSplitWhole()
		{
			List<byte> stream = new List<byte>();
			stream.AddRange(frame(50600105, 0, new byte[] { 10, 3, 65, 66, 67 }));
			stream.AddRange(frame(10999999, -4, new byte[0]));
			stream.AddRange(frame(80400101, 0, new byte[300]));
			byte[] all = stream.ToArray();

			// As Connection.ReceiveSorket: push each read, then split.
			ByteArrayBuffer buffer = new ByteArrayBuffer();
			List<byte[]> packets = new List<byte[]>();
			// The three frames total 17+12+312 = 341 bytes. The first reads cut through headers
			// and bodies. The last read asks for everything, and Math.Min clamps it to the 202
			// bytes left.
			int[] reads = { 2, 9, 1, 20, 7, 100, all.Length };
			int pos = 0;
			foreach (int n in reads)
			{
				int len = Math.Min(n, all.Length - pos);
				byte[] piece = new byte[len];
				Array.Copy(all, pos, piece, 0, len);
				pos += len;
				buffer.pushByteArray(piece);
				packets.AddRange(buffer.split());
			}

			// Each packet comes back without its length field. msgId is at offset 0, errno at 4
			// and the body from 8. An empty body gives 8 bytes, and a 300-byte body gives 308.
			Assert.Equal(3, packets.Count);
			Assert.Equal(new byte[] { 10, 3, 65, 66, 67 }, packets[0][8..]);
			Assert.Equal(50600105, BitConverter.ToInt32(packets[0], 0));
			Assert.Equal(8, packets[1].Length);
			Assert.Equal(-4, BitConverter.ToInt32(packets[1], 4));
			Assert.Equal(308, packets[2].Length);
			Assert.Equal(80400101, BitConverter.ToInt32(packets[2], 0));
		}

		[Fact]
		public void PowerIsFoldedBeforeTheMultiplicationBeforeIt()
		{
			// 2*3^2 is 2*9.
			Assert.Equal(18f, FormulaUtil.createFormula("2*3^2").getRsValue(new System.Collections.Hashtable()));
		}

		[Fact]
		public void ConstantTextIsReadWithADotUnderACommaCulture()
		{
			System.Globalization.CultureInfo was = System.Globalization.CultureInfo.CurrentCulture;
			System.Globalization.CultureInfo comma = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
			// A culture whose decimal mark is a comma. Parsing under it would misread "1.5", and
			// the original culture is restored afterwards.
			comma.NumberFormat.NumberDecimalSeparator = ",";
			comma.NumberFormat.NumberGroupSeparator = " ";
			System.Globalization.CultureInfo.CurrentCulture = comma;
			try
			{
				ConstParam c = new ConstParam();
				c.setText("1.5", null);
				Assert.Equal(1.5f, c.value);
			}
			finally
			{
				System.Globalization.CultureInfo.CurrentCulture = was;
			}
		}

		[Fact]
		public void TimerWithRepeatsCallsItsEndCallbackOnceTheyRunOut()
		{
			FrameTimerManager timers = new FrameTimerManager();
			int ticks = 0, overs = 0;
			// A negative delay runs the callback on every frame.
			timers.add("coreTest", -1f, dt => ticks++, 2, dt => overs++);
			// After one frame the end callback has not yet run. By the third frame there have been
			// two ticks and exactly one end call.
			timers.frameHandle();
			Assert.Equal(0, overs);
			timers.frameHandle();
			timers.frameHandle();
			Assert.Equal(2, ticks);
			Assert.Equal(1, overs);
		}
	}
}
