/*
 * Global static slots for a message id and a Lua byte buffer.
 */
using LuaInterface;
public static class ProtolBuffer {
	public static int msgid;
	[LuaByteBuffer]
	public static byte[] data;
}
