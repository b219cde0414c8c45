/// <summary>
/// Pairs an encoded outgoing packet with the message id written into its header;
/// toSocketByteArrayMsg fills both.
/// </summary>
public class MsgByteStruct
{
	public byte[] bytes;
	public int msgId;
	public MsgByteStruct ()
	{
	}
}
