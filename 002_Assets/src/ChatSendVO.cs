/// <summary>
/// Carries one outgoing chat message; ChatContentData.fromClientData reads only its channel and
/// wcontent.
/// </summary>
public class ChatSendVO
{

    public int channel;
    public long roleid;
    public byte[] vcontent = null;
    public int chatType;
    public int voiceLen;
    public string wcontent;
    public int index;
}
