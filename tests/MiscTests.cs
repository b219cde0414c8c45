using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Player;
using Proto;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Sounds and effects, the notices, the voice messages and the device-only paths (update
	/// download, SDK callbacks, pay) of the started client. Where a part starts in the world, the
	/// test makes the world's own calls.
	/// </summary>
	[Collection("Client")]
	public class MiscTests
	{
		readonly StartedClient client;
		readonly GamePlayer player;

		public MiscTests(StartedClient client)
		{
			this.client = client;
			player = client.player;
		}

		// A server message as Connection.handler hands it on: the [msgId][errno 0] head and the body.
		internal static void arrive(int msgId, ProtoMessage msg)
		{
			byte[] head = new byte[8];
			BitConverter.GetBytes(msgId).CopyTo(head, 0);
			ByteCode bc = new ByteCode(0);
			bc.setHead(head);
			bc.setBody(ProtobufNet.Serialize(msg));
			MsgUtil.callFunc(msgId.ToString(), bc);
		}

		// The sound players on the main camera (AudioManager puts all but the placed ones there).
		static AudioItem cameraSound(Func<AudioItem, bool> match)
		{
			return Camera.main.GetComponentsInChildren<AudioItem>().FirstOrDefault(match);
		}

		// AudioManager's players of one type (its placed sounds are on objects of their own).
		static List<AudioItem> playersOfType(int playerType)
		{
			Dictionary<int, List<AudioItem>> dic = typeof(AudioManager).GetField("dic", BindingFlags.NonPublic | BindingFlags.Static)
				.GetValue(null) as Dictionary<int, List<AudioItem>>;
			return dic[playerType];
		}

		static bool showing(string window)
		{
			return WindowMananger.getInstance().isWindowShowing(window);
		}

		[Fact]
		public void LoginMusicPlaysUntilTheWorldThenTheMapsSoundsComeAndGo()
		{
			// As ConfigManager does once the first configs are in (and ConnectionManager on the way
			// back to the start window): the login pool's background player on the main camera.
			AudioManager.play("denglubgm");
			// (An item counts as playing while its clip loads.)
			Assert.True(player.StepUntil(() => cameraSound(a => a.id == "denglubgm" && a.clip != null && a.isPlaying) != null, 10));
			AudioItem login = cameraSound(a => a.id == "denglubgm");
			Assert.Equal("denglubgm", login.clip.name);
			// A looping sound plays on after its (blank) clip's length.
			player.Step(3);
			Assert.True(login.isPlaying);
			// Logging in stops it (NetProxy).
			AudioManager.stopLogin("denglubgm");
			Assert.False(login.isPlaying);

			// Entering the world (GameWorld) sets the players up afresh and lets the login ones go.
			AudioManager.init();
			player.Step(1);
			Assert.Null(cameraSound(a => a.id == "denglubgm"));

			// The map's music (ThingUtil.genrateSound): the background player, silenced, then faded in.
			AudioManager.play("scene_music");
			AudioManager.allMusicDownTo(0f, 1, false, false);
			AudioManager.allMusicDownTo(1f, 1, false, true);
			AudioItem music = playersOfType(AudioDefine.BG_PLAYER).Single(a => a.id == "scene_music");
			Assert.Equal(0f, music.volume);
			Assert.True(player.StepUntil(() => music.clip != null && music.isPlaying && music.volume == 1f, 10));

			// A sound placed on the map: its own object at its spot, heard within its distances.
			AudioManager.play("scene_water");
			AudioItem water = playersOfType(AudioDefine.SCENE_PLAYER).Single(a => a.id == "scene_water");
			GameObject spot = water.gameObject;
			Assert.Equal(new Vector3(1200, 0, 800), spot.transform.position);
			Assert.Equal(2f, water.minDistance);
			Assert.Equal(30f, water.maxDistance);
			Assert.Equal(AudioRolloffMode.Linear, water.rollOff);
			Assert.True(player.StepUntil(() => water.clip != null && water.isPlaying, 10));

			// Before the next map loads (AudioUtil), the placed sounds go with their objects.
			AudioUtil.resetBeforeLoadMap();
			player.Step(1);
			Assert.True(spot == null);
			Assert.True(music.isPlaying);
			// An id the sound table lacks plays nothing.
			AudioManager.play("no_such_sound");
			Assert.Null(cameraSound(a => a.id == "no_such_sound"));
		}

		// A 16-bit mono WAV as the speech SDK records it.
		static byte[] wavFile(short[] samples, int frequency)
		{
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			w.Write("RIFF".ToCharArray()); w.Write(36 + samples.Length * 2); w.Write("WAVE".ToCharArray());
			w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
			w.Write(frequency); w.Write(frequency * 2); w.Write((short)2); w.Write((short)16);
			w.Write("data".ToCharArray()); w.Write(samples.Length * 2);
			foreach (short v in samples) w.Write(v);
			return ms.ToArray();
		}

		// The voice content as the chat window packs it for sending, and as the chat server keeps
		// and hands it back (ChatProxy.returnVoiceMsg reads it): the compression type, then the bytes.
		static byte[] voiceContent(int compressType, byte[] bytes)
		{
			WriteByteArray w = new WriteByteArray();
			w.writeInt32(compressType);
			w.writeByteList(bytes);
			return w.getBytes();
		}

		// A chat window's request on the chat connection for a voice the chat server keeps.
		static void askForVoice(long voiceId)
		{
			Proto10200006 req = new Proto10200006();
			req.channel = 1;
			req.voice_id = voiceId;
			ConnectionManager.getInstace().getConnection(Connection.CHAT_SOCKET).sendMsg<Proto10200006>(req);
		}

		[Fact]
		public void VoiceLineKeptByTheChatServerPlaysTheRecordingOverTheHushedMusic()
		{
			client.enterWorld();
			// A recording through the speech SDK: begun and stopped by number, it leaves the sound
			// (0.3 s at 16 kHz) where SDKInterface reads it, and calls back with the words it heard.
			List<VoiceToTxt> words = new List<VoiceToTxt>();
			MsgUtil.funcDelegate onWords = o => words.Add(o as VoiceToTxt);
			MsgUtil.addEventListener("CHAT_VOICE_WORD", onWords);
			SDKInterface.onBeginSpeaking(3);
			SDKInterface.onStopSpeaking();
			short[] samples = new short[4800];
			for (int i = 0; i < samples.Length; i++) samples[i] = (short)(8000 * Math.Sin(i * 0.05));
			string msc = Path.Combine(Application.persistentDataPath, "msc");
			Directory.CreateDirectory(msc);
			File.WriteAllBytes(Path.Combine(msc, "iat.wav"), wavFile(samples, 16000));
			SDKInterface.Instance.SpeechRecognition("see you at the gate");
			MsgUtil.removeEventListener("CHAT_VOICE_WORD", onWords);
			Assert.Equal(3, words.Single().index);
			Assert.Equal("see you at the gate", words.Single().text);
			// The recording zipped for sending.
			byte[] zipped = SDKInterface.GetAudioByte();
			Assert.NotNull(zipped);

			// In the world (GameWorld set the players up), the map's music plays.
			AudioManager.init();
			AudioManager.play("scene_music");
			AudioItem music = playersOfType(AudioDefine.BG_PLAYER).Single(a => a.id == "scene_music");
			Assert.True(player.StepUntil(() => music.clip != null, 10));
			List<ChatContentData> lines = new List<ChatContentData>();
			MsgUtil.funcDelegate onLine = o => lines.Add(o as ChatContentData);
			List<object> played = new List<object>();
			MsgUtil.funcDelegate onPlay = o => played.Add(o);
			MsgUtil.addEventListener("CHAT_MSG_NORMAL", onLine);
			MsgUtil.addEventListener("CHAT_PLAY_SOUND", onPlay);
			try
			{
				// The voice line (type 2) with its words, 1 s long, on the world channel: the chat
				// server keeps the voice and the line comes back with its id.
				ChatSendVO vo = new ChatSendVO();
				vo.channel = 1;
				vo.chatType = 2;
				vo.voiceLen = 1;
				vo.wcontent = words.Single().text;
				vo.vcontent = voiceContent(0, zipped);
				MsgUtil.callFunc("S_SENDMSG_PUBLIC", vo);
				Assert.True(player.StepUntil(() => lines.Count > 0, 5));
				ChatContentData line = lines.Single();
				Assert.NotEqual(0L, line.voice_id);
				Assert.Equal(1, line.voice_len);
				Assert.Equal("see you at the gate", line.content);

				// A voice the server doesn't keep is refused with its notice, and plays nothing.
				askForVoice(line.voice_id + 1);
				Assert.True(player.StepUntil(() => player.Run("screen").Contains("No such voice message"), 5));
				Assert.Empty(played);

				askForVoice(line.voice_id);
				Assert.True(player.StepUntil(() => played.Count > 0, 5));
				Assert.Equal(new object[] { line.voice_id }, played);
				AudioItem voice = cameraSound(a => a.clip != null && a.clip.name == "chatSound");
				Assert.True(voice.isPlaying);
				Assert.True(AudioManager.isPlayingVioce);
				Assert.True(music.mute);
				// It stops when its 0.3 s of sound are over.
				Assert.True(player.StepUntil(() => !voice.isPlaying, 3));
			}
			finally
			{
				MsgUtil.removeEventListener("CHAT_MSG_NORMAL", onLine);
				MsgUtil.removeEventListener("CHAT_PLAY_SOUND", onPlay);
				// What the timer does voice_length + 3 s later: the music comes back.
				AudioManager.msgHandler();
			}
			Assert.False(music.mute);
		}

		[Fact]
		public void BandCompressedVoiceIsReadAsMuLawSamples()
		{
			// Compression type 1: zipped mu-law, one byte a sample at the narrow band's 8 kHz.
			short[] pcm = new short[2400];
			for (int i = 0; i < pcm.Length; i++) pcm[i] = (short)(i * 10);
			Proto50200006 msg = new Proto50200006();
			msg.voice_id = 7;
			msg.voice_length = 1;
			msg.content = voiceContent(1, AudioClipCompressor.zip(new MuLawCodec().Encode(pcm)));
			AudioManager.init();
			try
			{
				arrive(50200006, msg);

				AudioItem voice = cameraSound(a => a.clip != null && a.clip.name == "clip");
				Assert.True(voice.isPlaying);
				// 2400 samples at 8 kHz: 0.3 s.
				Assert.True(player.StepUntil(() => !voice.isPlaying, 3));
			}
			finally
			{
				AudioManager.msgHandler();
			}
		}

		[Fact]
		public void VoiceWithNoSoundPlayersSetUpPlaysNothing()
		{
			// With the players let go (as AudioManager.init does first), there is none for the voice.
			AudioManager.dispose();
			try
			{
				AudioManager.play(AudioClip.Create("chatSound", 4800, 1, 16000, false, false), 1);
				Assert.False(AudioManager.isPlayingVioce);
			}
			finally
			{
				AudioManager.init();
			}
		}

		[Fact]
		public void NoticeShowsItsTextWhenTheLoginHasNoAccount()
		{
			// The client is in the game: the login window opens over it, and goes again at the end.
			bool opened = !showing("LoginWindow");
			if (opened)
			{
				MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoginWindow", WinParam.ACTION_OPEN));
			}
			try
			{
				Assert.True(player.StepUntil(() => player.Run("screen").Contains("Log in"), 10));
				// The account input is the first one; its login button is pressed where "Log in" shows.
				Assert.Equal("", player.Run("type TextInput"));
				Assert.Equal("", player.Run("click " + LanUtil.getValue(123602)));

				Assert.True(player.StepUntil(() => player.Run("screen").Contains("label TextField: Enter an account name"), 5));
				string screen = player.Run("screen");
				Assert.Contains("sprite txtBG", screen);
				Assert.True(showing("LoginWindow"));
				// A notice is gone after 1.5 s.
				Assert.True(player.StepUntil(() => !player.Run("screen").Contains("Enter an account name"), 3));
			}
			finally
			{
				if (opened) MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoginWindow", WinParam.ACTION_CLOSE));
			}
		}

		[Fact]
		public void BroadcastHornAndAnnouncementFromTheChatServerScrollAcrossTheirBanners()
		{
			client.enterWorld();
			ProtoChatInfo horn = new ProtoChatInfo();
			horn.content = "Selling a fine sword";
			Proto80200002 hornMsg = new Proto80200002();
			hornMsg.content.Add(horn);
			// Pushed by the chat server, as it sends them, through the client's chat connection.
			Assert.True(client.servers.chat.sendTo(PlayerData.getInstance().data.roleId, 80200002, 0, hornMsg));
			Assert.True(player.StepUntil(() => player.Run("screen").Contains("Selling a fine sword"), 5));
			Proto80200007 broadcast = new Proto80200007();
			broadcast.content = "The server restarts at noon";
			Assert.True(client.servers.chat.sendTo(PlayerData.getInstance().data.roleId, 80200007, 0, broadcast));
			Assert.True(player.StepUntil(() => player.Run("screen").Contains("The server restarts at noon"), 5));
			Assert.True(showing("LaBaWindow"));
			Assert.True(showing("BulletinBoardWindow"));

			// The horn, sent first, is through first and closes its own banner only.
			Assert.True(player.StepUntil(() => !showing("LaBaWindow"), 15));
			Assert.True(showing("BulletinBoardWindow"));
			Assert.True(player.StepUntil(() => !showing("BulletinBoardWindow"), 3));
			Assert.DoesNotContain("The server restarts at noon", player.Run("screen"));

			// An announcement of the "shout" config (80200006): its text, the details filled in.
			Proto80200006 shout = new Proto80200006();
			shout.shout_id = 1;
			ProtoShoutDetail who = new ProtoShoutDetail();
			who.parse_type = 1;
			who.role_info.role_name = "Mia";
			ProtoShoutDetail much = new ProtoShoutDetail();
			much.single_value = 500;
			shout.shout_detail_list.Add(who);
			shout.shout_detail_list.Add(much);
			Assert.True(client.servers.chat.sendTo(PlayerData.getInstance().data.roleId, 80200006, 0, shout));
			Assert.True(player.StepUntil(() => player.Run("screen").Contains("Mia found 500 gold"), 5));
		}

		[Fact]
		public void InterfaceEffectAndCameraEffectsComeAndGo()
		{
			// UIEffect, as the loading window builds its ring: its model under the effect's content.
			GameObject panel = UICreate.createGameObject(ContainerUtil.getConainer("uiContainer"));
			UIEffect ring = UICreate.createUIEffect(panel);
			ring.checkAddEffect = 0;
			ring.setUrl("/effects/scsEffects/gui_loadingring", "gui_loadingring");
			Assert.True(player.StepUntil(() => ring.mainContent.transform.childCount > 0, 10));
			GameObject model = ring.mainContent.transform.GetChild(0).gameObject;
			Assert.Equal("gui_loadingring", model.name);
			ring.dispose();
			player.Step(1);
			Assert.True(model == null);
			Assert.True(ring.mainContent == null);

			// PostEffectManager: the UI camera's blur and ripple, switched on and off by message.
			GameObject uiCam = ContainerUtil.getConainer("Camera");
			MsgUtil.callFunc("ADD_POST_EFFECT", 1);
			MsgUtil.callFunc("ADD_POST_EFFECT", "2");
			Assert.True(uiCam.GetComponent<RadialBlurEffect>().enabled);
			Assert.True(uiCam.GetComponent<WaterWaveEffect>().enabled);
			MsgUtil.callFunc("REMOVE_POST_EFFECT", 1);
			Assert.False(uiCam.GetComponent<RadialBlurEffect>().enabled);
			Assert.True(uiCam.GetComponent<WaterWaveEffect>().enabled);
			MsgUtil.callFunc("REMOVE_POST_EFFECT", 2);
			Assert.False(uiCam.GetComponent<WaterWaveEffect>().enabled);

			// ShadowMananger: shadows on build the depth camera under the camera root, looking at it.
			int changes = 0;
			MsgUtil.funcDelegate onChange = o => changes++;
			MsgUtil.addEventListener("SHADOW_STATE_CHANGE", onChange);
			try
			{
				ShadowMananger.instance.shadowState = true;
				Transform camRoot = ContainerUtil.getConainer("camRoot").transform;
				Camera shadowCam = camRoot.Find("shadowCam").GetComponent<Camera>();
				Assert.True(shadowCam.enabled);
				Assert.Same(ShadowMananger.instance.rTexture, shadowCam.targetTexture);
				Assert.Equal(1 << 10, shadowCam.cullingMask);
				player.Step(2);
				Assert.NotEqual(default(Matrix4x4), ShadowMananger.instance.matVP);
				ShadowMananger.instance.shadowState = false;
				Assert.False(shadowCam.enabled);
				Assert.Equal(2, changes);
			}
			finally
			{
				MsgUtil.removeEventListener("SHADOW_STATE_CHANGE", onChange);
			}
		}

		[Fact]
		public void ModelTextureKeepsItsModelWhenItsTextureIsResized()
		{
			// UIModelTexture: the model's root stands under the camera that draws it; a new size
			// makes a new camera, and the root goes under that one.
			GameObject panel = UICreate.createGameObject(ContainerUtil.getConainer("uiContainer"));
			UIModelTexture view = new UIModelTexture();
			view.init(panel, Vector2.zero, new Vector2(200, 200), 1, Vector3.zero, Vector2.zero);
			GameObject root = view.root;
			view.resetRenderTextureSize(new Vector2(300, 300));
			player.Step(1);
			Assert.False(root == null);
			Assert.Equal(300, root.transform.parent.GetComponent<Camera>().targetTexture.width);
			view.dispose();
			GameObject.Destroy(panel);
			player.Step(1);
		}

		[Fact]
		public void SdkCallbacksArriveAsOnMessageStrings()
		{
			SDKInterface sdk = SDKInterface.Instance;
			Assert.Equal("SDKInterface", sdk.gameObject.name);

			// The phone's details.
			sdk.OnMessage("3;mac=02:00:00:00:00:01&model=Stand-in phone&version=14&ipv6=0");
			Assert.Equal("02:00:00:00:00:01", SDKInfo.MACAddress);
			Assert.Equal("Stand-in phone", SDKInfo.PhoneModel);
			Assert.True(SDKInfo.isIPv4);

			// The network is lost: the sockets close and a tip offers to connect again.
			try
			{
				sdk.OnMessage("1;null");
				Assert.False(SDKInfo.isWifi());
				Assert.True(player.StepUntil(() => player.Run("screen").Contains(LangDefine.getValue(6)), 5));
				Assert.Contains("label TextField: " + LangDefine.getValue(5), player.Run("screen"));
			}
			finally
			{
				sdk.OnMessage("1;wifi");
				MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("TipsWindow", WinParam.ACTION_CLOSE));
			}
			Assert.True(SDKInfo.isWifi());

			// Signing in through an SDK platform: its answer is the session check's query.
			SDKPlatformType platform = SDKPlatform.CUR_PLATFORM;
			string user = ServerConfig.userID;
			int pid = PlayerData.getInstance().pid, gid = PlayerData.getInstance().gid;
			SDKPlatform.CUR_PLATFORM = SDKPlatformType.D9377;
			ServerConfig.userID = "";
			try
			{
				sdk.OnMessage("2;openid=sdk_user_1&pid=7&gid=9");
				Assert.Equal(7, PlayerData.getInstance().pid);
				Assert.Equal(9, PlayerData.getInstance().gid);
				Assert.StartsWith("http://" + ServerConfig.center_server + "/hhsy/api/check_session.php?openid=sdk_user_1&pid=7&gid=9&package=", ServerConfig.serverURL);
				// The server list comes for that account.
				Assert.True(player.StepUntil(() => showing("ServerSelectWindow") && ServerConfig.userID == "sdk_user_1", 10));

				// Signed in already: a second answer only takes its pid and gid.
				string url = ServerConfig.serverURL;
				sdk.OnMessage("2;openid=sdk_user_2&pid=8");
				Assert.Equal(8, PlayerData.getInstance().pid);
				Assert.Equal(0, PlayerData.getInstance().gid);
				Assert.Equal(url, ServerConfig.serverURL);
				// A message of another shape is not the SDK's.
				Assert.False(SDKMessageHandle.HandleMessage("2;a;b"));
			}
			finally
			{
				SDKPlatform.CUR_PLATFORM = platform;
				ServerConfig.userID = user;
				PlayerData.getInstance().pid = pid;
				PlayerData.getInstance().gid = gid;
				MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("ServerSelectWindow", WinParam.ACTION_CLOSE));
			}
		}

		[Fact]
		public void BackgroundUpdateDownloadsTheListedFilesAndSaysWhenDone()
		{
			// Files a newer resource version lists (AutoUpdateManager hands them over on a device).
			string root = UrlManager.ResourcesRootPath();
			List<AutoUpdateVo> list = new List<AutoUpdateVo>();
			int total = 0;
			foreach (string path in new[] { "/configs/lang.lua", "/uiatlas/heiti_font.web" })
			{
				// A file the client still holds would come from memory: let go of it first, as
				// LoadingScreenWindow does when the version list arrives.
				LoadParam held = LoadManager.getInstance().getResource(path, "MiscTests");
				if (held != null) LoadManager.getInstance().returnResource(held, "MiscTests", true);
				AutoUpdateVo vo = new AutoUpdateVo();
				vo.path = path;
				vo.md5 = "new";
				vo.size = (int)new FileInfo(Application.dataPath + "/StreamingAssets/hmlResources" + path).Length;
				total += vo.size;
				list.Add(vo);
				if (File.Exists(root + path)) File.Delete(root + path);
			}
			bool ended = false;
			MsgUtil.funcDelegate onEnd = o => ended = true;
			MsgUtil.addEventListener("BACKGROUND_DOWNLOAD_END", onEnd);
			try
			{
				UpdateResourceBackground bg = UpdateResourceBackground.getInstance();
				// The world started it with no list (a desktop has no update list): stopped first, as
				// initDefaultState stops it off Wi-Fi, so that the start below takes the list.
				bg.stopLoad();
				bg.init(list, total);
				// On Wi-Fi, as GameWorld starts it.
				bg.initDefaultState();
				Assert.True(player.StepUntil(() => ended, 10));

				Assert.False(bg.isLoading);
				Assert.Equal(100f, bg.currentProgress);
				foreach (AutoUpdateVo vo in list)
				{
					Assert.Equal(File.ReadAllBytes(Application.dataPath + "/StreamingAssets/hmlResources" + vo.path), File.ReadAllBytes(root + vo.path));
				}
				Assert.Equal(AutoUpdateManager.getInstance().localResVersion.ToString(), File.ReadAllText(AutoUpdateDefine.localeResFile).Trim());
			}
			finally
			{
				MsgUtil.removeEventListener("BACKGROUND_DOWNLOAD_END", onEnd);
			}
		}

		[Fact]
		public void PayOnAnSdkPlatformAsksTheCenterForAnOrderBeforeTheSdkPays()
		{
			SDKPlatformType platform = SDKPlatform.CUR_PLATFORM;
			RoleData role = PlayerData.getInstance().data;
			long roleId = role.roleId;
			string nickname = role.nickname;
			StringWriter log = new StringWriter();
			TextWriter stdout = Console.Out;
			Console.SetOut(log);
			try
			{
				SDKPlatform.CUR_PLATFORM = SDKPlatformType.D9377;
				role.roleId = 5150;
				role.nickname = "S1 Payer";
				SDKInterface.Instance.Pay(1000, 100);
				// The order id the center gave goes to the SDK's pay screen with the amounts.
				string detail = "detail=100 1000 " + ServerConfig.sign + "|" + ServerConfig.market + " 9377_5150_";
				Assert.True(player.StepUntil(() => log.ToString().Contains(detail), 10));
				Assert.Contains("/hhsy/api/pay_callback.php?r=9377&getOrderId=1&", log.ToString());
				Assert.Contains("&roleID=5150&roleName=S1", log.ToString());
			}
			finally
			{
				Console.SetOut(stdout);
				SDKPlatform.CUR_PLATFORM = platform;
				role.roleId = roleId;
				role.nickname = nickname;
			}
		}

		[Fact]
		public void SkillAndMapEffectsComeAndGoThroughTheWorldsCalls()
		{
			// The "effect" config (the world's second list) has the jump's row: played once at the
			// role, in the scene's "Thing" container, for 15 frames of 1/30 s, the model
			// /effects/u1_jump. The standing effect is set down on the world's map.
			client.enterWorld();
			RoleData data = new RoleData();
			data.kind = AnKind.PLAYER;
			data.roleId = 9101;
			data.career = 1;
			data.showShadow = false;
			data.px = 300;
			data.pz = 500;
			RolePlayer role = new RolePlayer();
			role.data = data;
			GameObject things = ContainerUtil.getConainer("Thing");
			int before = things.transform.childCount;
			try
			{
				// As a role's jump (AnimalPlayer) asks; played with the frame's collected effects.
				EffectManager.getInstance().playActionEffect(role, "u1_jump", 0, 0, 0, role);
				Assert.True(player.StepUntil(() => things.transform.childCount > before, 10));
				Transform effect = things.transform.GetChild(things.transform.childCount - 1);
				Assert.Equal("u1_jump", effect.name);
				Assert.True(effect.gameObject.activeSelf);
				Assert.Equal(role.currentShowPoint, effect.localPosition);

				// Its life is 15 frames of 1/30 s; then it is put away in the pool for the next one.
				Assert.True(player.StepUntil(() => !effect.gameObject.activeSelf, 3));
				Assert.Same(ContainerUtil.getConainer("pool").transform, effect.parent);
				Assert.Null(EffectConfigData.getEffectConfig("no_such_effect"));
			}
			finally
			{
				role.stop();
			}

			// A map's standing effect, as ThingUtil.initSceneEffect adds each of the scene config's.
			SceneEffectData fall = new SceneEffectData();
			fall.kind = AnKind.SCENE_EFFECT;
			fall.roleId = 70000;
			fall.px = 150;
			fall.pz = 250;
			fall.canBeClick = false;
			fall.showShadow = false;
			fall.effectFile = "scene_fall";
			fall.effectName = "scene_fall";
			ThingPlayer standing = ThingUtil.instance.addSceneEffect(fall);
			Assert.True(player.StepUntil(() => standing.avatar != null, 10));
			Assert.Same(standing.root.transform, standing.avatar.transform.parent);
			// On the ground of the world's map (s1001, flat at 0), things stand 0.1 above it
			// (ThingPlayer.setPosPoint).
			Assert.Equal(new Vector3(1.5f, 0.1f, 2.5f), standing.root.transform.position);
			// Leaving the map takes it away with its object.
			GameObject root = standing.root;
			ThingUtil.instance.removeThing(70000);
			player.Step(1);
			Assert.True(root == null);
			Assert.Null(ThingUtil.instance.getThingById(70000));
		}
	}
}
