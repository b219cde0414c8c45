/*
 * Holds one network message: its id, text, error number and raw payload.
 */
using LuaInterface;

public class MsgPacket
{
	public int id;
	public string msgStr;
	public int errno;
	[LuaByteBuffer]
	public byte[] data;
}
