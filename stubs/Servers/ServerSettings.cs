// Stand-in for the game's servers: the ports and addresses they serve on, read from the settings
// file that the client's ServerConfig also reads (002_Assets/Resources/loading/serverConfig.txt).
using System;
using System.Collections.Generic;
using System.IO;

namespace Servers
{
	/// <summary>
	/// `key=value` lines: center_server and cdn_server as host:port, gateway_port, game_port,
	/// chat_port. Everything binds 127.0.0.1 whatever host the addresses name.
	/// </summary>
	public class ServerSettings
	{
		public const string HOST = "127.0.0.1";

		/// <summary>Where the settings file sits under the repository root.</summary>
		public static readonly string RELATIVE_PATH = Path.Combine("002_Assets", "Resources", "loading", "serverConfig.txt");

		public int center_port;
		public int cdn_port;
		public int gateway_port;
		public int game_port;
		public int chat_port;

		public static ServerSettings load(string path)
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#")) continue;
				int eq = line.IndexOf('=');
				if (eq <= 0) continue;
				values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
			}
			ServerSettings s = new ServerSettings();
			s.center_port = portOf(values, "center_server", path);
			s.cdn_port = portOf(values, "cdn_server", path);
			s.gateway_port = intOf(values, "gateway_port", path);
			s.game_port = intOf(values, "game_port", path);
			s.chat_port = intOf(values, "chat_port", path);
			return s;
		}

		/// <summary>The port of a host:port value.</summary>
		private static int portOf(Dictionary<string, string> values, string key, string path)
		{
			string v = valueOf(values, key, path);
			int colon = v.LastIndexOf(':');
			if (colon < 0) throw new FormatException(key + " in " + path + " has no port: " + v);
			return int.Parse(v.Substring(colon + 1));
		}

		private static int intOf(Dictionary<string, string> values, string key, string path)
		{
			return int.Parse(valueOf(values, key, path));
		}

		private static string valueOf(Dictionary<string, string> values, string key, string path)
		{
			string v;
			if (!values.TryGetValue(key, out v)) throw new KeyNotFoundException(key + " is missing from " + path);
			return v;
		}
	}
}
