// Stand-in for the game's servers: what the chat port answers once a role has logged in to it.
//   10200002 {channel, type, voice_len, wcontent, vcontent, scontent}: the line, as ProtoChatInfo
//     from the sender's role, in 80200001 to every role on the port that the channel reaches
//     (2, the scene: the roles in the sender's scene; any other: all), the sender included. A line
//     with voice (vcontent: the sender's int32 compression type and byte list, as ChatProxy reads
//     them back) is kept under a new voice id, which the line carries.
//   10200006 {channel, voice_id}: 50200006 {voice_id, content, voice_length} with the kept vcontent
//     and voice_len; an id not kept, the errno -7.
using System;
using System.Collections.Generic;
using Proto;

namespace Servers
{
	public partial class ChatPort
	{
		public const int PUBLIC_CHAT = 10200002;
		public const int PUBLIC_CHAT_INFO = 80200001;
		public const int VOICE = 10200006;
		public const int VOICE_BACK = 50200006;
		/// <summary>The errno of a voice id the server doesn't keep (the "error" config's 7).</summary>
		private const int ERR_NO_VOICE = -7;
		/// <summary>The channel of 10200002 that reaches one scene (1 world, 2 scene, 3 role).</summary>
		public const int SCENE_CHANNEL = 2;

		/// <summary>The voices of the lines, by voice id, as 10200006 answers them.</summary>
		private readonly Dictionary<long, Proto50200006> voices = new Dictionary<long, Proto50200006>();
		private long next_voice_id = 1;

		/// <summary>The chat messages from a logged-in role; false for a message it doesn't know.</summary>
		private bool handleChat(PortConnection con, int msgId, byte[] body)
		{
			if (msgId == VOICE)
			{
				voice(con, Codec.decode<Proto10200006>(body));
				return true;
			}
			if (msgId != PUBLIC_CHAT) return false;
			Proto10200002 req = Codec.decode<Proto10200002>(body);
			Role from = roleOf(con);
			if (from == null) return true;
			long voice_id = 0;
			if (req.vcontent != null)
			{
				voice_id = next_voice_id++;
				Proto50200006 kept = new Proto50200006();
				kept.voice_id = voice_id;
				kept.content = req.vcontent;
				kept.voice_length = req.voice_len;
				voices[voice_id] = kept;
			}
			Proto80200001 ans = new Proto80200001();
			ans.content.Add(line(from, req.channel, req.type, voice_id, req.voice_len, req.wcontent, req.scontent));
			byte[] bytes = Codec.encode(ans);
			int heard = 0;
			foreach (PortConnection c in openConnections())
			{
				Role r = roleOf(c);
				if (r == null || (req.channel == SCENE_CHANNEL && r.scene_id != from.scene_id)) continue;
				c.send(PUBLIC_CHAT_INFO, 0, bytes);
				heard++;
			}
			Console.WriteLine("[chat] " + from.name + " on channel " + req.channel + ": " + req.wcontent + (voice_id == 0 ? "" : ", voice " + voice_id) + " (to " + heard + ")");
			return true;
		}

		/// <summary>A kept voice asked for (10200006).</summary>
		private void voice(PortConnection con, Proto10200006 req)
		{
			Proto50200006 kept;
			if (!voices.TryGetValue(req.voice_id, out kept))
			{
				Console.WriteLine("[chat] voice " + req.voice_id + " asked for, not kept");
				con.send(VOICE_BACK, ERR_NO_VOICE, (byte[])null);
				return;
			}
			Console.WriteLine("[chat] voice " + req.voice_id + " sent (" + kept.content.Length + " bytes)");
			con.send(VOICE_BACK, 0, kept);
		}

		/// <summary>The role logged in on the connection (10200001), or null before the login.</summary>
		private Role roleOf(PortConnection con)
		{
			return con.account == null ? null : data.getRole(con.account, con.role_id);
		}

		/// <summary>One chat line as the client reads it (ChatContentData.fromServer).</summary>
		private static ProtoChatInfo line(Role from, int channel, int type, long voice_id, int voice_len, string content, string scontent)
		{
			ProtoChatInfo info = new ProtoChatInfo();
			info.channel = channel;
			info.type = type;
			info.voice_id = voice_id;
			info.voice_len = voice_len;
			info.role_id = from.role_id;
			info.name = from.name;
			info.sex = from.sex;
			info.level = from.level;
			info.career = from.career;
			info.scene_id = from.scene_id;
			info.time = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			info.content = content;
			info.scontent = scontent;
			return info;
		}
	}
}
