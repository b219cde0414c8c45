// Stand-in for the game's servers: the program. `dotnet run --project stubs/Servers [repoRoot]`
// runs them until killed, Ctrl+C or a `quit` line on standard input.
using System;
using System.Threading;

namespace Servers
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string root = args.Length > 0 ? args[0] : StandInServers.findRepoRoot(Environment.CurrentDirectory)
				?? StandInServers.findRepoRoot(AppContext.BaseDirectory);
			if (root == null)
			{
				Console.Error.WriteLine("No " + ServerSettings.RELATIVE_PATH + " above " + Environment.CurrentDirectory + "; give the repository root as the argument.");
				return 1;
			}
			ManualResetEventSlim quit = new ManualResetEventSlim(false);
			using (StandInServers servers = new StandInServers(root))
			{
				servers.start();
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
				AppDomain.CurrentDomain.ProcessExit += (s, e) => servers.stop();
				Thread input = new Thread(() =>
				{
					string line;
					while ((line = Console.In.ReadLine()) != null)
					{
						if (line.Trim() == "quit") break;
					}
					// At the end of the input (none attached) the servers keep running until killed.
					if (line != null) quit.Set();
				});
				input.IsBackground = true;
				input.Start();
				quit.Wait();
			}
			return 0;
		}
	}
}
