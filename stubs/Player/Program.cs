// Stand-in for the game engine's player executable: runs the client with commands from standard input.
namespace Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            GamePlayer player = new GamePlayer();
            player.RunConsole(System.Console.In, System.Console.Out);
            return 0;
        }
    }
}
