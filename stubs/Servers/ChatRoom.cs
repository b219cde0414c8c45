// Stand-in for the game's servers: what the chat port answers once a role has logged in to it.
namespace Servers
{
	public partial class ChatPort
	{
		/// <summary>The chat messages from a logged-in role; false for a message it doesn't know.</summary>
		private bool handleChat(PortConnection con, int msgId, byte[] body)
		{
			return false;
		}
	}
}
