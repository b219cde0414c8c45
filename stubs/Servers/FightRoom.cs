// Stand-in for the game's servers: the game port's answers to a role's attacks and skills.
namespace Servers
{
	public partial class GamePort
	{
		/// <summary>The fight's messages from a role in the scene; false for a message it doesn't know.</summary>
		private bool handleFight(PortConnection con, int msgId, byte[] body)
		{
			return false;
		}
	}
}
