/// <summary>
/// The chat's voice recording: the speech SDK hands back the text it heard for a recording,
/// which goes to the chat as a VoiceToTxt on "CHAT_VOICE_WORD".
/// </summary>
public class ChatRecordSound
{
    private static ChatRecordSound _instance;

    public static ChatRecordSound getInstance()
    {
        if (_instance == null)
        {
            _instance = new ChatRecordSound();
        }
        return _instance;
    }

    /// <summary>
    /// index is the recording's number given to SDKInterface.onBeginSpeaking.
    /// </summary>
    public void setVoiceWord(int index, string text)
    {
        VoiceToTxt vo = new VoiceToTxt();
        vo.index = index;
        vo.text = text;
        MsgUtil.callFunc("CHAT_VOICE_WORD", vo);
    }
}
