// Stand-in for the game's servers: what the chat port answers once a role has logged in to it.
//   10200002 {channel, type, voice_len, wcontent, vcontent, scontent}: the line, as ProtoChatInfo
//     from the sender's role, in 80200001 to every role on the port that the channel reaches
//     (2, the scene: the roles in the sender's scene; any other: all), the sender included.
using System;
using Proto;

namespace Servers
{
	public partial class ChatPort
	{
		public const int PUBLIC_CHAT = 10200002;
		public const int PUBLIC_CHAT_INFO = 80200001;
		/// <summary>The channel of 10200002 that reaches one scene (1 world, 2 scene, 3 role).</summary>
		public const int SCENE_CHANNEL = 2;

		/// <summary>The chat messages from a logged-in role; false for a message it doesn't know.</summary>
		private bool handleChat(PortConnection con, int msgId, byte[] body)
		{
			if (msgId != PUBLIC_CHAT) return false;
			Proto10200002 req = Codec.decode<Proto10200002>(body);
			Role from = roleOf(con);
			if (from == null) return true;
			Proto80200001 ans = new Proto80200001();
			ans.content.Add(line(from, req.channel, req.type, req.voice_len, req.wcontent, req.scontent));
			byte[] bytes = Codec.encode(ans);
			int heard = 0;
			foreach (PortConnection c in openConnections())
			{
				Role r = roleOf(c);
				if (r == null || (req.channel == SCENE_CHANNEL && r.scene_id != from.scene_id)) continue;
				c.send(PUBLIC_CHAT_INFO, 0, bytes);
				heard++;
			}
			Console.WriteLine("[chat] " + from.name + " on channel " + req.channel + ": " + req.wcontent + " (to " + heard + ")");
			return true;
		}

		/// <summary>The role logged in on the connection (10200001), or null before the login.</summary>
		private Role roleOf(PortConnection con)
		{
			return con.account == null ? null : data.getRole(con.account, con.role_id);
		}

		/// <summary>One chat line as the client reads it (ChatContentData.fromServer).</summary>
		private static ProtoChatInfo line(Role from, int channel, int type, int voice_len, string content, string scontent)
		{
			ProtoChatInfo info = new ProtoChatInfo();
			info.channel = channel;
			info.type = type;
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
