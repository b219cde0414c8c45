/// <summary>
/// Socket ids of the connections ServerProxy uses; they are Connection's socket types.
/// </summary>
public class ConnectionType
{
	public const int LOGIN_CONNECTION = Connection.MAIN_SOCKET;
	public const int BATTLE_GATEWAY_CONNECTION = Connection.VALIDATION_SOCKET;
}
