// Stand-in for the game's servers: the whole set (center HTTP with the file server, gateway, game
// and chat ports) started and stopped together, by Main or by tests in-process.
using System;
using System.IO;

namespace Servers
{
	/// <summary>
	/// new StandInServers(repoRoot) reads repoRoot/002_Assets/Resources/loading/serverConfig.txt;
	/// start() listens on 127.0.0.1 at its ports and serves repoRoot/002_Assets/Data/StreamingAssets;
	/// stop() (or Dispose) closes the listeners and every open socket.
	/// </summary>
	public class StandInServers : IDisposable
	{
		public readonly ServerSettings settings;
		public readonly GameData data = new GameData();
		private CenterHttp center;
		/// <summary>The game port, which a test stops, starts again and pushes messages through.</summary>
		public readonly GamePort game;
		/// <summary>The chat port, which a test pushes messages through.</summary>
		public readonly ChatPort chat;
		private SocketPort[] ports;

		public StandInServers(string repoRoot)
		{
			settings = ServerSettings.load(Path.Combine(repoRoot, ServerSettings.RELATIVE_PATH));
			center = new CenterHttp(settings, data, Path.Combine(repoRoot, "002_Assets", "Data", "StreamingAssets"));
			game = new GamePort(settings, data);
			chat = new ChatPort(settings, data);
			ports = new SocketPort[]
			{
				new GatewayPort(settings, data),
				game,
				chat,
			};
		}

		/// <summary>
		/// The first folder from startDir upward that holds the settings file, or null.
		/// </summary>
		public static string findRepoRoot(string startDir)
		{
			for (DirectoryInfo d = new DirectoryInfo(startDir); d != null; d = d.Parent)
			{
				if (File.Exists(Path.Combine(d.FullName, ServerSettings.RELATIVE_PATH))) return d.FullName;
			}
			return null;
		}

		public void start()
		{
			center.start();
			foreach (SocketPort p in ports) p.start();
			Console.WriteLine("[servers] center and files http://" + ServerSettings.HOST + ":" + settings.center_port
				+ ", gateway " + settings.gateway_port + ", game " + settings.game_port + ", chat " + settings.chat_port);
		}

		public void stop()
		{
			center.stop();
			foreach (SocketPort p in ports) p.stop();
		}

		public void Dispose()
		{
			stop();
		}
	}
}
