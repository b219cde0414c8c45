// Stand-in for the game's servers: what the game port answers once a role is in the world.
namespace Servers
{
	public partial class GamePort
	{
		/// <summary>The world's messages from a role in the scene; false for a message it doesn't know.</summary>
		private bool handleWorld(PortConnection con, int msgId, byte[] body)
		{
			return false;
		}
	}
}
