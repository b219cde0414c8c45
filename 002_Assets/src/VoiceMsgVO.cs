/// <summary>
/// Holds a voice message's id, timestamp, role, length and byte content; VoiceToTxt pairs an index
/// with text.
/// </summary>
public class VoiceMsgVO
{
    public long voiceId;
    public int timestamp;
    public long roleID;
    public int voiceLength;
    public byte[] vcontent = null;
}
public class VoiceToTxt
{
    public int index;//长度要同步的
    public string text;
}
